//------------------------------------------------------------------------------
// Strongly typed resource class for bsHelpResx.resx.
//------------------------------------------------------------------------------

namespace SiteScan.Resources.Strings {

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class bsHelpResx {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("SiteScan.Resources.Strings.bsHelpResx", typeof(bsHelpResx).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static string Ready {
            get { return ResourceManager.GetString("Ready", resourceCulture); }
        }
    }
}
