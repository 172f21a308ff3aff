/*
 * Runs the plug-in's controller the way a host would and prints what it reports: the device name,
 * the size of each of its two pictures and, for each view, its plug-in, resource namespace, back
 * color and icon size. The optional first argument is passed on as the skin id.
 */
using System;
using System.Drawing;
using Saitek.Helpers;

namespace HostExample
{
    // Does the host's part: creates the plug-in's controller and prints what it tells the host.
    public static class Program
    {
        public static void Main(string[] args)
        {
            ProFlightYokeSystem.Controller controller = new ProFlightYokeSystem.Controller();
            string skinId = args.Length > 0 ? args[0] : null;
            Console.WriteLine("Name: " + controller.GetName(skinId));
            foreach (Bitmap image in new[] { controller.GetImage1(skinId), controller.GetImage2(skinId) })
            {
                Console.WriteLine("Picture: " + image.Width + "x" + image.Height);
            }
            // With no argument, the parameterless overload is used instead of passing null to
            // Views(string).
            foreach (PlainView view in skinId == null ? controller.Views() : controller.Views(skinId))
            {
                Console.WriteLine("View: " + view.ViewPlugin + ", namespace " + view.ResourceNamespace + ", " + view.BackColor
                    + ", icon " + (view.Icon == null ? "none" : view.Icon.Width + "x" + view.Icon.Height));
            }
        }
    }
}
