/*
 * Holds the application's settings as a tree for a DataContract serializer: a root object owning
 * general, scanning, export and licence sections, plus restart and EULA flags. The constructor
 * creates the sections and calls InitialiseOptions. That method recreates any null section, points
 * all four back at the root, and replaces non-positive or missing scanning and browser values with
 * defaults. Sections reach the root through ParentOptions. The general section's browser setters
 * use it to set RestartRequired when a value changes.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;    // For JSON Serializer 
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraVerticalGrid.Rows;
using System.Web;
using SiteScan.Classes.Helpers;
using System.Windows.Forms;

namespace SiteScan.Classes
{
    /// <summary>
    /// ExpandableObjectConverter lets a property editor open this object into its child properties.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    [DataContract]
    class bsOptions
    {
        #region Enums

        /// <summary>
        /// Numbered from 1, so the default value 0 of a field of this type names no member.
        /// </summary>
        public enum OptionsScanningScanDepth
        {
            StartURL = 1,
            StartURLDomain = 2,
            StartURLSubDomains = 3
        }
        public enum OptionsScanningPriority
        {
            Spidering = 0,
            Timing = 1
        }
        #endregion

        #region Properties

        // Active Edition Detected On load 
        private int m_intActiveEdition = 0;

        // FOR JSON PARSER
        [DataMember] private bool m_blnEULAAgreed = true;
        /// <summary>
        /// Initializers such as EULAAgreed's true apply only to new objects. The serializer builds
        /// objects without running initializers or constructors, so a member missing from the
        /// stored data reads as false.
        /// </summary>
        [DataMember] private bool m_blnRestartRequired = false;
        [DataMember] private bool m_blnRestartRequested = false;
        /// <summary>
        /// Sections are stored as nested objects, and after deserialization a missing one is null
        /// until InitialiseOptions recreates it.
        /// </summary>
        [DataMember]
        private bsOptionsGeneral m_objOptionsGeneral;
        [DataMember]
        private bsOptionsScanning m_objOptionsScanning;
        [DataMember]
        private bsOptionsExport m_objOptionsExport;
        [DataMember]
        private bsOptionsLicence m_objOptionsLicence;
        #endregion

        #region Accessors 

        #region Child Options 
        public bsOptionsGeneral General
        {
            get
            {
                return m_objOptionsGeneral;
            }
            set
            {
                m_objOptionsGeneral = value;
            } 
        }
        public bsOptionsScanning Scanning
        {
            get
            {
                return m_objOptionsScanning;
            }
            set
            {
                m_objOptionsScanning = value;
            }
        }
        public bsOptionsExport Export
        {
            get
            {
                return m_objOptionsExport;
            }
            set
            {
                m_objOptionsExport = value;
            }
        }
        public bsOptionsLicence Licence
        {
            get
            {
                return m_objOptionsLicence;
            }
            set
            {
                m_objOptionsLicence = value;
            }
        }
        #endregion
        /// <summary>
        /// Carries no DataMember, so it is not saved with the rest and starts at 0 in each new
        /// object.
        /// </summary>
        public int ActiveEdition
        {
            get
            {
                return m_intActiveEdition;
            }
            set
            {
                m_intActiveEdition = value;
            }
        }
        /// <summary>
        /// Set by the general section's browser setters when a value actually changes.
        /// </summary>
        public bool RestartRequired
        {
            get
            {
                return m_blnRestartRequired;
            }
            set
            {
                m_blnRestartRequired = value;
            }
        }
        public bool RestartRequested
        {
            get
            {
                return m_blnRestartRequested;
            }
            set
            {
                m_blnRestartRequested = value;
            }
        }
        public bool EULAAgreed
        {
            get
            {
                return m_blnEULAAgreed;
            }
            set
            {
                m_blnEULAAgreed = value;
            }
        }
        #endregion

        //this constructor allocates the General, Scanning, Export and Licence options
        public bsOptions()
        {
            
            // Create new objects for parser to populate
            m_objOptionsGeneral = new bsOptionsGeneral();
            // InitialiseOptions then finds these sections non-null and only links and repairs
            // them.
            m_objOptionsScanning = new bsOptionsScanning();
            m_objOptionsExport = new bsOptionsExport();
            m_objOptionsLicence = new bsOptionsLicence();

            // Ensure that a valid state exists
            InitialiseOptions();

        }
        //this function causes the Options to contain its default state, i.e: to initialise themselves to bare bones values
        public void InitialiseOptions()
        {
            // Must also be run after deserializing. The serializer skips constructors, does not
            // store ParentOptions and can leave sections null. Any exception is logged and
            // swallowed, and the repairs after the failing step are not done.
            try
            {
                if (m_objOptionsGeneral == null)
                {
                    m_objOptionsGeneral = new bsOptionsGeneral();
                }
                if (m_objOptionsScanning == null)
                {
                    m_objOptionsScanning = new bsOptionsScanning();
                }
                if (m_objOptionsExport == null)
                {
                    m_objOptionsExport = new bsOptionsExport();
                }
                if (m_objOptionsLicence == null)
                {
                    m_objOptionsLicence = new bsOptionsLicence();
                }

                // ParentOptions is not serialized, so these links are made on every run. Without
                // them, the general section's browser setters throw on any changed value.
                m_objOptionsGeneral.ParentOptions = this;
                m_objOptionsScanning.ParentOptions = this;
                m_objOptionsExport.ParentOptions = this;
                m_objOptionsLicence.ParentOptions = this;

                // Repair Options
                if (m_objOptionsScanning.Settings_ResponseTimingBodyLoadTimeout <= 0)
                {
                    // A stored 0 becomes 10000 while a stored 3000 stays, so only unset or invalid
                    // values are replaced and saved choices survive.
                    m_objOptionsScanning.Settings_ResponseTimingBodyLoadTimeout = 10000;
                }

                if (m_objOptionsScanning.Settings_ResponseTimingMaxResourceUtilization <= 0)
                {
                    m_objOptionsScanning.Settings_ResponseTimingMaxResourceUtilization = 20;
                }

                if (m_objOptionsScanning.Performance_LoadTimingMaxResourceUtilization <= 0)
                {
                    m_objOptionsScanning.Performance_LoadTimingMaxResourceUtilization = 2;
                }

                if (m_objOptionsScanning.Settings_ResponseTimingMaximumRedirections <= 0)
                {
                    m_objOptionsScanning.Settings_ResponseTimingMaximumRedirections = 5;
                }

                
                // if time out is blank then set to 15 seconds 
                if (m_objOptionsGeneral.Browser_LoadTimeout <= 0)
                {
                    m_objOptionsGeneral.Browser_LoadTimeout = 15000;
                }

                // If local schemes is empty
                if (m_objOptionsScanning.Private_LocalSchemes_List == null)
                {
                    // Only a null list is replaced; an empty list is kept as it is.
                    m_objOptionsScanning.Private_LocalSchemes_List = new List<string> { "mailto", "javascript" };
                }

                // Ensure the List of Browseable content contains all advanced types required to execute a webpage fully
                if(!m_objOptionsScanning.Private_BrowseableContentTypes_List.Contains("text/javascript")){
                    // The check tests only for text/javascript. A list that already holds it gets
                    // nothing added, even if one of the other three is missing. A list without it
                    // gets all four appended, even ones it already holds. A null list throws here,
                    // and the catch logs it.
                    m_objOptionsScanning.Private_BrowseableContentTypes_List.Add("application/x-javascript");
                    m_objOptionsScanning.Private_BrowseableContentTypes_List.Add("application/javascript");
                    m_objOptionsScanning.Private_BrowseableContentTypes_List.Add("text/javascript");
                    m_objOptionsScanning.Private_BrowseableContentTypes_List.Add("text/css");
                }

            }
            catch (Exception ex)
            {
                // The object stays in use with whatever repairs finished before the failure.
                bsErrorHelper.LogError(ex);
            }
        }
    }

    // General Options Page
    [DataContract]
    class bsOptionsGeneral
    {
        /// <summary>
        /// Reads the JavaScript and browser-emulation state through bsUtilities, so new defaults
        /// follow the machine, with JavaScriptDisabled stored as the inverse of the enabled flag.
        /// FindPanel is left false. ParentOptions stays null until bsOptions.InitialiseOptions sets
        /// it.
        /// </summary>
        public bsOptionsGeneral()
        {
            // Get System Configuration and Settings 
            m_Browser_JavaScriptDisabled = !bsUtilities.GetJavaScriptEnabled();
            m_Browser_EmulationVersion = bsUtilities.GetIEVersion();
            m_Browser_BlockPopups = true;
            m_Browser_LoadTimeout = 15000;
            m_Layout_FeaturesGrid_AutoSize = true;
            m_Layout_FeaturesGrid_GroupBy = true;
            m_Layout_FeaturesGrid_AutoFilter = true;
        }

        #region Properites
        
        // Parent 
        private bsOptions m_objParentOptions;

        // FOR JSON PARSER
        [DataMember]
        private bool? m_Browser_JavaScriptDisabled;
        /// <summary>
        /// Dirty flags are stored with their values, so a change made before saving is still marked
        /// after reload. The value setters only ever set them to true.
        /// </summary>
        [DataMember]
        private bool m_Browser_JavaScriptDisabled_DIRTY;
        [DataMember]
        private bsUtilities.BrowserEmulation m_Browser_EmulationVersion;
        [DataMember]
        private bool m_Browser_EmulationVersion_DIRTY;
        [DataMember]
        private bool m_Browser_BlockPopups;
        [DataMember]
        private int m_Browser_LoadTimeout;
        [DataMember]
        private bool m_Layout_FeaturesGrid_AutoSize;
        [DataMember]
        private bool m_Layout_FeaturesGrid_GroupBy;
        [DataMember]
        private bool m_Layout_FeaturesGrid_AutoFilter;
        [DataMember]
        private bool m_Layout_FeaturesGrid_FindPanel;

        #endregion
       
        #region Accessors
        // Parent 
        public bsOptions ParentOptions
        {
            get
            {
                return m_objParentOptions;
            }
            set
            {
                m_objParentOptions = value;
            }
        }
        /// <summary>
        /// Nullable, so null is a third state, and the lifted != in the setter treats a move from
        /// null to either true or false as a change.
        /// </summary>
        public bool? Browser_JavaScriptDisabled
        {
            get
            {
                return m_Browser_JavaScriptDisabled;
            }
            // Setting the same value touches neither flag. A different value sets both, and this
            // setter never clears them, so changing back still leaves the value dirty.
            set
            {
                // Mark Dirty 
                if (m_Browser_JavaScriptDisabled != value)
                {
                    m_Browser_JavaScriptDisabled_DIRTY = true;
                    m_objParentOptions.RestartRequired = true;
                }
                m_Browser_JavaScriptDisabled = value;
            }
        }
        public bool Browser_JavaScriptDisabled_DIRTY
        {
            get
            {
                return m_Browser_JavaScriptDisabled_DIRTY;
            }
            set
            {
                m_Browser_JavaScriptDisabled_DIRTY = value;
            }
        }
        public bsUtilities.BrowserEmulation Browser_EmulationVersion
        {
            get
            {
                return m_Browser_EmulationVersion;
            }
            // Works like the JavaScript setter, and likewise needs ParentOptions to be set
            // whenever the value differs.
            set
            {
                if (m_Browser_EmulationVersion != value)
                {
                    m_Browser_EmulationVersion_DIRTY = true;
                    m_objParentOptions.RestartRequired = true;
                }
                m_Browser_EmulationVersion = value;
            }
        }
        public bool Browser_EmulationVersion_DIRTY
        {
            get
            {
                return m_Browser_EmulationVersion_DIRTY;
            }
            set
            {
                m_Browser_EmulationVersion_DIRTY = value;
            }
        }

        public bool Browser_BlockPopups
        {
            get
            {
                return m_Browser_BlockPopups;
            }
            set
            {
                m_Browser_BlockPopups = value;
            }
        }
        /// <summary>
        /// The setter accepts any value; InitialiseOptions replaces a non-positive one with 15000
        /// the next time it runs.
        /// </summary>
        public int Browser_LoadTimeout
        {
            get
            {
                return m_Browser_LoadTimeout;
            }
            set
            {
                m_Browser_LoadTimeout = value;
            }
        }
        public bool Layout_FeaturesGrid_AutoSize
        {
            get
            {
                return m_Layout_FeaturesGrid_AutoSize;
            }
            set
            {
                m_Layout_FeaturesGrid_AutoSize = value;
            }
        }
        public bool Layout_FeaturesGrid_GroupBy
        {
            get
            {
                return m_Layout_FeaturesGrid_GroupBy;
            }
            set
            {
                m_Layout_FeaturesGrid_GroupBy = value;
            }
        }
        public bool Layout_FeaturesGrid_AutoFilter
        {
            get
            {
                return m_Layout_FeaturesGrid_AutoFilter;
            }
            set
            {
                m_Layout_FeaturesGrid_AutoFilter = value;
            }
        }
        /// <summary>
        /// Not set in the constructor, so it starts false.
        /// </summary>
        public bool Layout_FeaturesGrid_FindPanel
        {
            get
            {
                return m_Layout_FeaturesGrid_FindPanel;
            }
            set
            {
                m_Layout_FeaturesGrid_FindPanel = value;
            }
        }

        #endregion 
    }
}
