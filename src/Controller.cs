/*
 * Supplies this device's display data from resources embedded in the executing assembly. Views
 * picks a resource namespace for the requested skin, falling back to the default one, and loads
 * the views from it. The device images always come from the default namespace, whatever skin is
 * passed.
 */
using System;
using System.Reflection;
using Saitek;
using Saitek.Interfaces;
using Saitek.Helpers;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;

namespace ProFlightYokeSystem
{
    public class Controller : ControllerBase, IProfileDevice
    {
        /// <summary>
        /// Gets a list of all views support by this device
        /// </summary>
        /// <returns>list of all available IProfileViews for this device</returns>
        [CLSCompliant(false)]
        public ReadOnlyCollection<IProfileView> Views()
        {
            // The default id takes the same path as any other skin id, including the prefix,
            // replacement and validity check.
            return Views(defaultSkinID);
        }

        /// <summary>
        /// Gets a list of all views support by this device
        /// </summary>
        /// <param name="skinId">
        /// Skin identifier to use (not used by in most cases)
        /// </param>
        /// <returns>list of all available IProfileViews for this device</returns>
        [CLSCompliant(false)]
        public ReadOnlyCollection<IProfileView> Views(string skinId)
        {
            List<IProfileView> viewList = new List<IProfileView>();
            // The read-only wrapper is built over viewList first, so views added below still
            // appear in the returned collection.
            ReadOnlyCollection<IProfileView> list = new ReadOnlyCollection<IProfileView>(viewList);
            string nameSpace;


            if (string.IsNullOrEmpty(skinId))
            {
                nameSpace = Namespace + "." + defaultSkinID;
            }
            else
            {
                // For example, skin id "a-b" gives the namespace "ProFlightYokeSystem._a_b".
                nameSpace = Namespace + "." + "_" + skinId.Replace('-', '_');
            }
            
            ViewInterface viewInterface = new ViewInterface(Assembly.GetExecutingAssembly(), nameSpace);
            // With no matching embedded resources, the default namespace is used so the bitmap
            // view can still find its icon.
            if (!(viewInterface.IsValidResource))
            {
                nameSpace = Namespace + "." + defaultSkinID;
            }
            
            viewList.Clear();
            // A view that fails to initialize comes back null and is left out, so the list may
            // hold zero, one or two views.
            IProfileView view = ViewHelpers.GetInitializedView("BmpView.dll", nameSpace, null, nameSpace + ".YokeFront.ico");
            if (view != null)
            {
            
                view.BackColor = Color.FromArgb(2, 4, 27);                
                viewList.Add(view);
            }
            
            view = ViewHelpers.GetInitializedView("GridPlusView.dll", null, null, null);
            if (view != null)
            {
            
                viewList.Add(view);
            }
            return list;
        }

        public override string GetName(string skinID)
        {

            return "Pro Flight Yoke System";
        }            
        
        public override Bitmap GetImage1(string skinID)
        {
            // If the PNG stream cannot be opened, the base class image is returned unchanged.
            Bitmap bmp = base.GetImage1(skinID);
            string nameSpace = Namespace +"."+ defaultSkinID;
            
            
            Stream theDefaultBitmap = GeneralHelpers.OpenAssemblyStream(nameSpace + ".pf_yoke.png", Assembly.GetExecutingAssembly());
            if (theDefaultBitmap != null)
            {
                bmp = new Bitmap(theDefaultBitmap);
            }
            
            return (bmp);
        }

        public override Bitmap GetImage2(string skinID)
        {
            // Both image slots show the same picture.
            return (GetImage1(skinID));
        }
        
        private const string defaultSkinID = "_80937975_9440_4a57_b5ee_33e7aa6fb3b7";
        private const string Namespace = "ProFlightYokeSystem";
    } //End of class definition.

} //End of namespace.
