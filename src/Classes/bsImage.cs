/*
 * Holds one image found on a page: its source as given and HTML-decoded, a relative URL and alt
 * text. When decoding throws, the raw source is stored in the decoded field instead.
 */
using System;
using System.Web;

namespace SiteScan.Classes
{
    /// <summary>
    /// Represents a resource accessable over http(s).
    /// </summary>
    /// <remarks>Generally this will be a webpage or an image</remarks>
    public class bsImage
    {
        #region Properties
        public string m_strSource = String.Empty;
        public string m_strSourceDecoded = String.Empty;
        public string m_strTargetRelativeURL = String.Empty;
        public string m_strAltText = String.Empty;
        #endregion

        #region Methods
        public bsImage(string strSource, string strTargetRelativeURL, string strAltText)
        {
            this.m_strSource = strSource;
            this.m_strTargetRelativeURL = strTargetRelativeURL;
            try
            {
                // HtmlDecode turns entities into characters, so "a.png?x=1&amp;y=2" becomes
                // "a.png?x=1&y=2".
                this.m_strSourceDecoded = HttpUtility.HtmlDecode(strSource);
            }
            catch (Exception)
            {
                this.m_strSourceDecoded = strSource;
            }
            this.m_strAltText = strAltText;
        }
        #endregion
    }
}
