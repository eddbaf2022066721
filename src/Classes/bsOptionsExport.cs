/*
 * Holds the export settings of a bsOptions instance as a data contract: three serialized boolean
 * result switches and an unserialized back-reference to the owning bsOptions. Every property
 * passes its field straight through.
 */
using System.Runtime.Serialization;

namespace SiteScan.Classes
{
    [DataContract]
    class bsOptionsExport
    {
        #region PRIVATE DATA MEMBERS

        //parent containing references to this sub object
        private bsOptions m_objParentOptions;

        #endregion





        #region DATA MEMBERS

        /// <summary>
        /// The true defaults come from field initializers, which DataContractSerializer does not
        /// run when deserializing, so a loaded object takes these values from the stored data
        /// instead.
        /// </summary>
        [DataMember]
        private bool m_Results_IncludeRefererData = true;        
        [DataMember]
        private bool m_Results_IncludeHyperlinks;
        [DataMember]
        private bool m_Results_OpenFileAfterExport = true;

        #endregion










        #region CONSTRUCTORS

        /// <summary>
        /// Constructor.
        /// </summary>
        public bsOptionsExport()
        {
        }

        #endregion





        #region PUBLIC PROPERTIES

        public bsOptions ParentOptions
        {
            get { return m_objParentOptions; }
            set { m_objParentOptions = value; }
        }
        public bool Results_IncludeRefererData
        {
            get { return m_Results_IncludeRefererData; }
            set { m_Results_IncludeRefererData = value; }
        }
        public bool Results_IncludeHyperlinks
        {
            get { return m_Results_IncludeHyperlinks; }
            set { m_Results_IncludeHyperlinks = value; }
        }
        public bool Results_OpenFileAfterExport
        {
            get { return m_Results_OpenFileAfterExport; }
            set { m_Results_OpenFileAfterExport = value; }
        }

        #endregion
    }
}
