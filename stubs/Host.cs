// Stands in for the host: its plug-in types, helpers and view DLLs.
using System.Collections.ObjectModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using Saitek.Interfaces;

namespace Saitek
{
    public abstract class ControllerBase
    {
        public abstract string GetName(string skinID);

        public virtual Bitmap GetImage1(string skinID)
        {
            return null;
        }

        public abstract Bitmap GetImage2(string skinID);
    }

    public class ViewInterface
    {
        public ViewInterface(Assembly assembly, string resourceNamespace)
        {
            IsValidResource = assembly.GetManifestResourceNames().Any(name => name.StartsWith(resourceNamespace + "."));
        }

        public bool IsValidResource { get; }
    }
}

namespace Saitek.Interfaces
{
    public interface IProfileDevice
    {
        ReadOnlyCollection<IProfileView> Views();
        ReadOnlyCollection<IProfileView> Views(string skinID);
    }

    public interface IProfileView
    {
        Color BackColor { get; set; }
    }
}

namespace Saitek.Helpers
{
    public static class GeneralHelpers
    {
        public static Stream OpenAssemblyStream(string resourceName, Assembly assembly)
        {
            return assembly.GetManifestResourceStream(resourceName);
        }
    }

    public class ProfileView : IProfileView
    {
        public string ViewFile { get; set; }
        public string ResourceNamespace { get; set; }
        public Icon Icon { get; set; }
        public Color BackColor { get; set; }
    }

    public static class ViewHelpers
    {
        public static IProfileView GetInitializedView(string viewFile, string resourceNamespace, object settings, string iconResource)
        {
            ProfileView view = new ProfileView { ViewFile = viewFile, ResourceNamespace = resourceNamespace };
            if (iconResource != null)
            {
                Stream iconStream = GeneralHelpers.OpenAssemblyStream(iconResource, Assembly.GetCallingAssembly());
                if (iconStream == null)
                {
                    return null;
                }
                view.Icon = new Icon(iconStream);
            }
            return view;
        }
    }
}
