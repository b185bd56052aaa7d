namespace Sanderling.Properties {
    using System.Globalization;
    using System.Resources;

    internal class Resources {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal static ResourceManager ResourceManager {
            get {
                if (resourceMan == null) resourceMan = new ResourceManager("Sanderling.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap settings1 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("settings1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap subscriptions1 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("subscriptions1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap friends1 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("friends1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap library1 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("library1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap search1 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("search1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap add1 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("add1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap home1 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("home1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap soundcloud_logo_btn {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("soundcloud_logo_btn", resourceCulture); }
        }

        internal static System.Drawing.Bitmap youtube_sm_btn {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("youtube_sm_btn", resourceCulture); }
        }

        internal static System.Drawing.Bitmap loader {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("loader", resourceCulture); }
        }

        internal static System.Drawing.Bitmap youtube1 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("youtube1", resourceCulture); }
        }
    }
}
