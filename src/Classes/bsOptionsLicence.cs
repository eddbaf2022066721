/*
 * Keeps a licence key and activation date as serialized strings for a bsOptions instance, plus an
 * unserialized back-reference to the owning bsOptions. Only the date getter does more than return
 * its field.
 */
using System.Runtime.Serialization;

namespace SiteScan.Classes
{
    [DataContract]
    class bsOptionsLicence
    {
        #region PRIVATE DATA MEMBERS

        //parent containing references to this sub object
        private bsOptions m_objParentOptions;

        #endregion





        #region DATA MEMBERS

        /// <summary>
        /// Both strings start empty rather than null, so a new object reads back an empty key and
        /// an activation date of "n/a".
        /// </summary>
        [DataMember]
        private string m_Licence_Key = string.Empty;
        [DataMember]
        private string m_Licence_ActivationDate = string.Empty;

        #endregion












        #region CONSTRUCTORS

        /// <summary>
        /// Constructor.
        /// </summary>
        public bsOptionsLicence()
        {
        }

        #endregion





        #region PUBLIC PROPERTIES

        public bsOptions ParentOptions
        {
            get { return m_objParentOptions; }
            set { m_objParentOptions = value; }
        }
        public string Licence_Key
        {
            get { return m_Licence_Key; }
            set { m_Licence_Key = value; }
        }
        public string Licence_ActivationDate
        {
            get 
            {
                // Null and empty are treated alike and both read back as "n/a", while the setter
                // still stores whatever it is given, including null.
                if (!string.IsNullOrEmpty(m_Licence_ActivationDate))
                {
                    return m_Licence_ActivationDate;
                }
                else
                {  
                    return "n/a"; 
                }
            }
            set { m_Licence_ActivationDate = value; }
        }

        #endregion
    }
}
