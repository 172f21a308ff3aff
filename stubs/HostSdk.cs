// Stand-in for the host's SDK assembly: only the members the plug-in calls. The host's view
// plug-ins are not rebuilt: a plain view holds what the plug-in hands them.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Saitek.Interfaces;

namespace Saitek
{
    public abstract class ControllerBase
    {
        public abstract string GetName(string skinID);

        // The host's generic picture, which this stand-in does not have.
        public virtual Bitmap GetImage1(string skinID)
        {
            return null;
        }

        public virtual Bitmap GetImage2(string skinID)
        {
            return null;
        }
    }
}

namespace Saitek.Interfaces
{
    public interface IProfileDevice
    {
        ReadOnlyCollection<IProfileView> Views();

        ReadOnlyCollection<IProfileView> Views(string skinId);
    }

    public interface IProfileView
    {
        Color BackColor { get; set; }
    }
}

namespace Saitek.Helpers
{
    public class ViewInterface
    {
        public ViewInterface(Assembly assembly, string nameSpace)
        {
            IsValidResource = assembly.GetManifestResourceNames().Any(name => name.StartsWith(nameSpace + ".", StringComparison.Ordinal));
        }

        public bool IsValidResource { get; private set; }
    }

    public static class GeneralHelpers
    {
        public static Stream OpenAssemblyStream(string name, Assembly assembly)
        {
            return assembly.GetManifestResourceStream(name);
        }
    }

    public class PlainView : IProfileView
    {
        public string ViewPlugin;
        public string ResourceNamespace;
        public Icon Icon;

        public Color BackColor { get; set; }
    }

    public static class ViewHelpers
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IProfileView GetInitializedView(string viewPlugin, string resourceNamespace, object parameter, string iconResource)
        {
            PlainView view = new PlainView { ViewPlugin = viewPlugin, ResourceNamespace = resourceNamespace };
            if (iconResource != null)
            {
                view.Icon = new Icon(GeneralHelpers.OpenAssemblyStream(iconResource, Assembly.GetCallingAssembly()));
            }
            return view;
        }
    }
}
