//------------------------------------------------------------------------------
// Strongly typed resource class for bsErrorResx.resx.
//------------------------------------------------------------------------------

namespace SiteScan.Resources.Strings {

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class bsErrorResx {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("SiteScan.Resources.Strings.bsErrorResx", typeof(bsErrorResx).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static string error_errorlogview_failed {
            get { return ResourceManager.GetString("error_errorlogview_failed", resourceCulture); }
        }

        internal static string error_errorlogview_missing {
            get { return ResourceManager.GetString("error_errorlogview_missing", resourceCulture); }
        }

        internal static string help_displayhelp_failed {
            get { return ResourceManager.GetString("help_displayhelp_failed", resourceCulture); }
        }

        internal static string options_displayeula_failed {
            get { return ResourceManager.GetString("options_displayeula_failed", resourceCulture); }
        }

        internal static string options_licenceactivation_failed {
            get { return ResourceManager.GetString("options_licenceactivation_failed", resourceCulture); }
        }

        internal static string options_licenceinstallationdate_failed {
            get { return ResourceManager.GetString("options_licenceinstallationdate_failed", resourceCulture); }
        }

        internal static string options_licencestatus_failed {
            get { return ResourceManager.GetString("options_licencestatus_failed", resourceCulture); }
        }

        internal static string scan_startscan_failed {
            get { return ResourceManager.GetString("scan_startscan_failed", resourceCulture); }
        }

        internal static string system_startfilefromdisk_failed {
            get { return ResourceManager.GetString("system_startfilefromdisk_failed", resourceCulture); }
        }

        internal static string system_starturl_failed {
            get { return ResourceManager.GetString("system_starturl_failed", resourceCulture); }
        }
    }
}
