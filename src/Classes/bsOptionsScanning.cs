/*
 * Holds the scanning settings of a bsOptions instance as a data contract: scheme and content-type
 * lists, scan limits and timeouts, the response-timing scope and the load-timing settings. Most
 * properties pass straight to their fields, but three lists are derived. The response-timing
 * scheme list is rebuilt from five boolean flags, and each excluded-extensions list is rebuilt
 * from its comma-separated string by bsUtilities.GetFileExtensionListFromCSV. The constructor
 * builds all three from the initial values and each matching setter rebuilds its list. The derived
 * lists are serialized too, so a loaded object carries them as stored.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SiteScan.Classes
{
    [DataContract]
    class bsOptionsScanning
    {
        #region PRIVATE DATA MEMBERS

        //parent containing references to this sub object
        private bsOptions m_objParentOptions;

        #endregion






        #region DATA MEMBERS

        //Private Data Members
        [DataMember]
        private List<string> m_Private_NavigableSchemes_List = new List<string>(new string[] { "http", "https", "file" });
        /// <summary>
        /// These scheme lists hold plain lowercase strings; the getters return the live list, so a
        /// caller adding or removing an entry changes the stored options directly.
        /// </summary>
        [DataMember]
        private List<string> m_Private_BrowseableSchemes_List = new List<string>(new string[] { "http", "https" });
        [DataMember]
        private List<string> m_Private_LocalSchemes_List = new List<string>(new string[] { "mailto", "javascript" });
        /// <summary>
        /// JavaScript appears under three MIME spellings and XML under two, each as a separate
        /// entry, alongside HTML and CSS.
        /// </summary>
        [DataMember]
        private List<string> m_Private_BrowseableContentTypes_List = new List<string>(new string[] {   "text/html", 
                                                                                                        "text/xml",
                                                                                                        "application/xml",
                                                                                                        "application/x-javascript",
                                                                                                        "text/css",
                                                                                                        "text/javascript",
                                                                                                        "application/javascript"});
        



        //Settings Data Members
        [DataMember]
        private int m_Settings_MaxSourcePagesToScan;
        /// <summary>
        /// Neither page limit nor the proxy flag has an initializer, so a new object starts with
        /// both limits at 0 and the proxy flag false.
        /// </summary>
        [DataMember]
        private int m_Settings_MaxTargetPagesToScan;
        [DataMember]
        private bool m_Settings_UseDefaultProxy;
        /// <summary>
        /// With no initializer this starts at the zero-valued member of
        /// bsOptions.OptionsScanningPriority.
        /// </summary>
        [DataMember]
        private bsOptions.OptionsScanningPriority m_Settings_ResponseTimingPriority;
        [DataMember]
        private int m_Settings_ResponseTimingMaxResourceUtilization = 20;
        [DataMember]
        private bool m_Settings_UniquePagesOnly = true;
        [DataMember]
        private int m_Settings_ResponseTimingTimeout = 10000;
        [DataMember]
        private int m_Settings_ResponseTimingBodyLoadTimeout = 10000;
        /// <summary>
        /// Unlike its siblings this field carries a b prefix that its property
        /// Settings_DuplicatePageCopy drops; DataContractSerializer uses field names as stored
        /// member names, so renaming any field here stops older saved data from loading into it.
        /// </summary>
        [DataMember]
        private bool m_blnSettings_DuplicatePageCopy = true;
        [DataMember]
        private int m_Settings_ResponseTimingMaximumRedirections = 5;

        //Scope Data Members
        [DataMember]
        private bool m_Scope_ResponseTimingScheme_HTTP = true;
        /// <summary>
        /// These five flags feed GetResponseTimingSchemesList; with the defaults (HTTP, HTTPS, FILE
        /// and MAILTO on, JAVASCRIPT off) the derived list is {"http", "https", "file", "mailto"}.
        /// </summary>
        [DataMember]
        private bool m_Scope_ResponseTimingScheme_HTTPS = true;
        [DataMember]
        private bool m_Scope_ResponseTimingScheme_FILE = true;
        [DataMember]
        private bool m_Scope_ResponseTimingScheme_MAILTO = true;
        [DataMember]
        private bool m_Scope_ResponseTimingScheme_JAVASCRIPT;
        /// <summary>
        /// Derived from the five flags and exposed read-only; because it is serialized, a loaded
        /// object holds the stored list rather than one rebuilt from the restored flags.
        /// </summary>
        [DataMember]
        private List<string> m_Scope_ResponseTimingSchemes_List;
        [DataMember]
        private bsOptions.OptionsScanningScanDepth m_Scope_ResponseTimingDepth = bsOptions.OptionsScanningScanDepth.StartURL;
        /// <summary>
        /// Empty by default, so the constructor builds the excluded-extension list from an empty
        /// string; the list is replaced only when this string is assigned through
        /// Scope_ResponseTimingExcludedExtensions.
        /// </summary>
        [DataMember]
        private string m_Scope_ResponseTimingExcludedExtensions = "";
        [DataMember]
        private List<string> m_Scope_ResponseTimingExcludedExtensions_List;

        //Performance Data Members
        [DataMember]
        private bool m_Performance_PageResponse = true;
        [DataMember]
        private bool m_Performance_PageBodyLoad = true;
        /// <summary>
        /// Full-load timing is the one performance measurement off by default, while page response
        /// and body load start on.
        /// </summary>
        [DataMember]
        private bool m_Performance_PageFullLoad;
        /// <summary>
        /// Load timing defaults to StartURLDomain while response timing defaults to StartURL, so
        /// the two depths are set separately.
        /// </summary>
        [DataMember]
        private bsOptions.OptionsScanningScanDepth m_Performance_LoadTimingDepth = bsOptions.OptionsScanningScanDepth.StartURLDomain;
        /// <summary>
        /// Comma-separated with a space after each comma; the constructor and the property setter
        /// both pass it to bsUtilities.GetFileExtensionListFromCSV to build
        /// Performance_LoadTimingExcludedExtensions_List.
        /// </summary>
        [DataMember]
        private string m_Performance_LoadTimingExcludedExtensions = ".exe, .mts, .avi, .flv, .mpeg, .mp4, .wmv, .mov, .wav, .mp3, .wma, .ra, .ram, .rm, .mid, .ogg";
        [DataMember]
        private List<string> m_Performance_LoadTimingExcludedExtensions_List;
        [DataMember]
        private int m_Performance_LoadTimingTimeout = 10000;
        /// <summary>
        /// Defaults to 2, against 20 for Settings_ResponseTimingMaxResourceUtilization, so the two
        /// limits are tuned independently.
        /// </summary>
        [DataMember]
        private int m_Performance_LoadTimingMaxResourceUtilization = 2;



        #endregion










        #region CONSTRUCTORS

        /// <summary>
        /// Constructor.
        /// </summary>
        public bsOptionsScanning()
        {
            // Field initializers have already run here, so these calls see the default strings and
            // flags; DataContractSerializer does not call this constructor, so a loaded object
            // relies on the serialized lists instead.
            m_Scope_ResponseTimingExcludedExtensions_List = bsUtilities.GetFileExtensionListFromCSV(m_Scope_ResponseTimingExcludedExtensions);
            m_Performance_LoadTimingExcludedExtensions_List = bsUtilities.GetFileExtensionListFromCSV(m_Performance_LoadTimingExcludedExtensions);
            m_Scope_ResponseTimingSchemes_List = GetResponseTimingSchemesList();
        }

        #endregion





        #region PUBLIC PROPERTIES

        public bsOptions ParentOptions
        {
            get { return m_objParentOptions; }
            set { m_objParentOptions = value; }
        }

        /// <summary>
        /// Despite the Private_ prefix these four lists have public getters and setters, and a
        /// setter stores the caller's list by reference without copying it.
        /// </summary>
        public List<string> Private_NavigableSchemes_List
        {
            get { return m_Private_NavigableSchemes_List; }
            set { m_Private_NavigableSchemes_List = value; }
        }
        public List<string> Private_BrowseableSchemes_List
        {
            get { return m_Private_BrowseableSchemes_List; }
            set { m_Private_BrowseableSchemes_List = value; }
        }
        public List<string> Private_LocalSchemes_List
        {
            get { return m_Private_LocalSchemes_List; }
            set { m_Private_LocalSchemes_List = value; }
        }
        public List<string> Private_BrowseableContentTypes_List
        {
            get { return m_Private_BrowseableContentTypes_List; }
            set { m_Private_BrowseableContentTypes_List = value; }
        }

        public int Settings_MaxSourcePagesToScan
        {
            get { return m_Settings_MaxSourcePagesToScan; }
            set { m_Settings_MaxSourcePagesToScan = value; }
        }
        public int Settings_MaxTargetPagesToScan
        {
            get { return m_Settings_MaxTargetPagesToScan; }
            set { m_Settings_MaxTargetPagesToScan = value; }
        }
        public int Settings_ResponseTimingMaxResourceUtilization
        {
            get { return m_Settings_ResponseTimingMaxResourceUtilization; }
            set { m_Settings_ResponseTimingMaxResourceUtilization = value; }
        }
        public bool Settings_UniquePagesOnly
        {
            get { return m_Settings_UniquePagesOnly; }
            set { m_Settings_UniquePagesOnly = value; }
        }
        public bool Settings_UseDefaultProxy
        {
            get { return m_Settings_UseDefaultProxy; }
            set { m_Settings_UseDefaultProxy = value; }
        }
        public int Settings_ResponseTimingTimeout
        {
            get { return m_Settings_ResponseTimingTimeout; }
            set { m_Settings_ResponseTimingTimeout = value; }
        }
        public int Settings_ResponseTimingBodyLoadTimeout
        {
            get { return m_Settings_ResponseTimingBodyLoadTimeout; }
            set { m_Settings_ResponseTimingBodyLoadTimeout = value; }
        }
        public bsOptions.OptionsScanningPriority Settings_ResponseTimingPriority
        {
            get { return m_Settings_ResponseTimingPriority; }
            set { m_Settings_ResponseTimingPriority = value; }
        }
        public bool Settings_DuplicatePageCopy
        {
            get { return m_blnSettings_DuplicatePageCopy; }
            set { m_blnSettings_DuplicatePageCopy = value; }
        }
        public int Settings_ResponseTimingMaximumRedirections
        {
            get { return m_Settings_ResponseTimingMaximumRedirections; }
            set { m_Settings_ResponseTimingMaximumRedirections = value; }
        }

        public bool Scope_ResponseTimingScheme_HTTP
        {
            get { return m_Scope_ResponseTimingScheme_HTTP; }
            // Each scheme setter stores its flag first and then rebuilds the whole list, since
            // GetResponseTimingSchemesList reads the fields; turning MAILTO off from the defaults
            // gives {"http", "https", "file"}.
            set { m_Scope_ResponseTimingScheme_HTTP = value; m_Scope_ResponseTimingSchemes_List = GetResponseTimingSchemesList(); }
        }
        public bool Scope_ResponseTimingScheme_HTTPS
        {
            get { return m_Scope_ResponseTimingScheme_HTTPS; }
            set { m_Scope_ResponseTimingScheme_HTTPS = value; m_Scope_ResponseTimingSchemes_List = GetResponseTimingSchemesList(); }
        }
        public bool Scope_ResponseTimingScheme_FILE
        {
            get { return m_Scope_ResponseTimingScheme_FILE; }
            set { m_Scope_ResponseTimingScheme_FILE = value; m_Scope_ResponseTimingSchemes_List = GetResponseTimingSchemesList(); }
        }
        public bool Scope_ResponseTimingScheme_MAILTO
        {
            get { return m_Scope_ResponseTimingScheme_MAILTO; }
            set { m_Scope_ResponseTimingScheme_MAILTO = value; m_Scope_ResponseTimingSchemes_List = GetResponseTimingSchemesList(); }
        }
        public bool Scope_ResponseTimingScheme_JAVASCRIPT
        {
            get { return m_Scope_ResponseTimingScheme_JAVASCRIPT; }
            set { m_Scope_ResponseTimingScheme_JAVASCRIPT = value; m_Scope_ResponseTimingSchemes_List = GetResponseTimingSchemesList(); }
        }
        /// <summary>
        /// No setter: the list changes only through the scheme flags, and each rebuild creates a
        /// new List, so a reference taken earlier keeps the old contents.
        /// </summary>
        public List<string> Scope_ResponseTimingSchemes_List
        {
            get { return m_Scope_ResponseTimingSchemes_List; }
        }
        public bsOptions.OptionsScanningScanDepth Scope_ResponseTimingDepth
        {
            get { return m_Scope_ResponseTimingDepth; }
            set { m_Scope_ResponseTimingDepth = value; }
        }
        public string Scope_ResponseTimingExcludedExtensions
        {
            get { return m_Scope_ResponseTimingExcludedExtensions; }
            // Assigning the string rebuilds the extension list at once, keeping the string and its
            // list paired.
            set { m_Scope_ResponseTimingExcludedExtensions = value; m_Scope_ResponseTimingExcludedExtensions_List = bsUtilities.GetFileExtensionListFromCSV(m_Scope_ResponseTimingExcludedExtensions); }
        }
        public List<string> Scope_ResponseTimingExcludedExtensions_List
        {
            get { return m_Scope_ResponseTimingExcludedExtensions_List; }
        }

        public bool Performance_PageResponse
        {
            get { return m_Performance_PageResponse; }
            set { m_Performance_PageResponse = value; }
        }
        public bool Performance_PageBodyLoad
        {
            get { return m_Performance_PageBodyLoad; }
            set { m_Performance_PageBodyLoad = value; }
        }
        public bool Performance_PageFullLoad
        {
            get { return m_Performance_PageFullLoad; }
            set { m_Performance_PageFullLoad = value; }
        }
        public bsOptions.OptionsScanningScanDepth Performance_LoadTimingDepth
        {
            get { return m_Performance_LoadTimingDepth; }
            set { m_Performance_LoadTimingDepth = value; }
        }
        public string Performance_LoadTimingExcludedExtensions
        {
            get { return m_Performance_LoadTimingExcludedExtensions; }
            set 
            { 
                // The field is assigned before the parse because the next line reads the field,
                // not value.
                m_Performance_LoadTimingExcludedExtensions = value; 
                m_Performance_LoadTimingExcludedExtensions_List = bsUtilities.GetFileExtensionListFromCSV(m_Performance_LoadTimingExcludedExtensions); 
            }
        }
        public List<string> Performance_LoadTimingExcludedExtensions_List
        {
            get { return m_Performance_LoadTimingExcludedExtensions_List; }
        }
        public int Performance_LoadTimingTimeout
        {
            get { return m_Performance_LoadTimingTimeout; }
            set { m_Performance_LoadTimingTimeout = value; }
        }
        public int Performance_LoadTimingMaxResourceUtilization
        {
            get { return m_Performance_LoadTimingMaxResourceUtilization; }
            set { m_Performance_LoadTimingMaxResourceUtilization = value; }
        }

        #endregion







        #region PRIIVATE METHODS

        /// <summary>
        /// Rebuilds the list from the five flags in a fixed order (http, https, file, mailto,
        /// javascript) whichever flag changed; with every flag off it returns an empty list, not
        /// null.
        /// </summary>
        private List<string> GetResponseTimingSchemesList()
        {
            List<string> arrSchemesList = new List<string>();

            if (m_Scope_ResponseTimingScheme_HTTP)
            {
                arrSchemesList.Add("http");
            }
            if (m_Scope_ResponseTimingScheme_HTTPS)
            {
                arrSchemesList.Add("https");
            }
            if (m_Scope_ResponseTimingScheme_FILE)
            {
                arrSchemesList.Add("file");
            }
            if (m_Scope_ResponseTimingScheme_MAILTO)
            {
                arrSchemesList.Add("mailto");
            }
            if (m_Scope_ResponseTimingScheme_JAVASCRIPT)
            {
                arrSchemesList.Add("javascript");
            }

            return arrSchemesList;
        }

        #endregion
    }
}
