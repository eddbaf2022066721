/*
 * Holds one link found while scanning: its target and referring page in raw, URL-decoded,
 * URL-encoded and stripped forms, plus its kind, its text and status flags. The two constructors
 * start from opposite forms: one takes encoded URLs and decodes them, the other takes plain URLs
 * and both decodes and encodes them. When a conversion throws, each constructor falls back to the
 * input strings. The stripped forms come from bsUtilities.GetStrippedUrl.
 */
using System;
using System.Web;

namespace SiteScan.Classes
{
    public class bsLink
    {
        #region Properties


        public enum LinkType
        {
            Anchor,
            MetaRefresh,
            Script,
            StyleSheets,
            Email,
            Image
        };
        // GENERAL
        public bool m_blnTargetRelativeURLValidated = false;    // If we have validated the relativeness of this link
        public bool m_blnTargetRelativeURLNavigable = false;    // If we can navigate to this link
        public bool m_blnLinkStatusObtained = false;            // If we have obtained status information for this link
        /// <summary>
        /// Neither constructor sets this, so it stays Anchor, the zero value, until it is assigned.
        /// </summary>
        public LinkType m_objLinkType;
        public string m_strTargetAbsoluteURL = String.Empty;
        public string m_strTargetAbsoluteURLStripped = String.Empty;
        public string m_strTargetRelativeURL = String.Empty;    // "/mypage.html"
        public string m_strRefererURL = String.Empty;
        public string m_strRefererURLStripped = String.Empty;
        public string m_strTargetAbsoluteURLDecoded = String.Empty;
        public string m_strTargetRelativeURLDecoded = String.Empty;
        public string m_strRefererURLDecoded = String.Empty;
        public string m_strTargetAbsoluteURLEncoded = String.Empty; // Encoded URLs 
        public string m_strTargetRelativeURLEncoded = String.Empty;
        public string m_strRefererURLEncoded = String.Empty;
        public string m_strTargetLinkText = String.Empty;
        public string m_strRefererTitle = String.Empty;
        public string m_strTargetRelativeURLScheme = String.Empty; // "http/https/ftp" 
        #endregion properites


        #region Methods 

        /// <summary>
        /// Starts from encoded URLs and makes the plain fields equal to the decoded ones, so
        /// "/a%20b" becomes "/a b". No relative URL is taken, so the relative fields keep their
        /// empty defaults.
        /// </summary>
        public bsLink(string strTargetAbsoluteURLEncoded, string strRefererURLEncoded, string strRefererTitle, string strTargetLinkText)
        {
            this.m_strTargetAbsoluteURLEncoded = strTargetAbsoluteURLEncoded;
            this.m_strRefererURLEncoded = strRefererURLEncoded;

            // One try covers both decodes, so a throw on the referrer also replaces the already
            // decoded target with its encoded input.
            try
            {
                this.m_strTargetAbsoluteURLDecoded = HttpUtility.UrlDecode(strTargetAbsoluteURLEncoded);
                this.m_strRefererURLDecoded = HttpUtility.UrlDecode(strRefererURLEncoded);
            }
            catch (Exception)
            {
                this.m_strTargetAbsoluteURLDecoded = strTargetAbsoluteURLEncoded;
                this.m_strRefererURLDecoded = strRefererURLEncoded;
            }

            this.m_strTargetAbsoluteURL = m_strTargetAbsoluteURLDecoded;
            this.m_strRefererURL = m_strRefererURLDecoded;                                          

            this.m_strTargetAbsoluteURLStripped = bsUtilities.GetStrippedUrl(this.m_strTargetAbsoluteURL);
            this.m_strRefererURLStripped = bsUtilities.GetStrippedUrl(this.m_strRefererURL);

            this.m_strRefererTitle = strRefererTitle;
            this.m_strTargetLinkText = strTargetLinkText;
        }

        /// <summary>
        /// Starts from plain URLs. The optional arguments default to null, and the raw relative,
        /// referrer, title and text fields then hold null instead of an empty string.
        /// </summary>
        public bsLink(
            string strTargetAbsoluteURL,
            string strTargetRelativeURL = null,
            string strRefererURL = null,
            string strRefererTitle = null,
            string strTargetLinkText = null)
        {
            this.m_strTargetAbsoluteURL = strTargetAbsoluteURL;
            this.m_strTargetRelativeURL = strTargetRelativeURL;
            this.m_strRefererURL = strRefererURL;
            this.m_strTargetLinkText = strTargetLinkText;

            try
            {
                this.m_strTargetAbsoluteURLDecoded = HttpUtility.UrlDecode(strTargetAbsoluteURL);
                this.m_strTargetRelativeURLDecoded = HttpUtility.UrlDecode(strTargetRelativeURL);
                // A missing referrer leaves its decoded field at the empty default, unless the
                // catch below runs and copies the null in.
                if (strRefererURL != null)
                {
                    this.m_strRefererURLDecoded = HttpUtility.UrlDecode(strRefererURL);
                }                
            }
            catch (Exception)
            {
                this.m_strTargetAbsoluteURLDecoded = strTargetAbsoluteURL;
                this.m_strTargetRelativeURLDecoded = strTargetRelativeURL;
                this.m_strRefererURLDecoded = strRefererURL;
            }


            try
            {
                this.m_strTargetAbsoluteURLEncoded = HttpUtility.UrlEncode(strTargetAbsoluteURL);
                this.m_strTargetRelativeURLEncoded = HttpUtility.UrlEncode(strTargetRelativeURL);
                if (strRefererURL != null)
                {
                    this.m_strRefererURLEncoded = HttpUtility.UrlEncode(strRefererURL);
                }
            }
            catch (Exception)
            {
                this.m_strTargetAbsoluteURLEncoded = strTargetAbsoluteURL;
                this.m_strTargetRelativeURLEncoded = strTargetRelativeURL;
                this.m_strRefererURLEncoded = strRefererURL;
            }


            // This constructor strips the raw arguments, while the other constructor strips the
            // decoded ones.
            this.m_strTargetAbsoluteURLStripped = bsUtilities.GetStrippedUrl(strTargetAbsoluteURL);
            this.m_strRefererURLStripped = bsUtilities.GetStrippedUrl(strRefererURL);


            this.m_strRefererTitle = strRefererTitle;

        }

        #endregion methods
    }
}
