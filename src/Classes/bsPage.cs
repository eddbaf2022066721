/*
 * Holds one URL met during a site scan and fills in its response details, timings, title,
 * description and the links and images found in its HTML. Scan requests the URL through
 * GetPageContent (HTTP) or GetFileContent (file scheme) and then recomputes the depth and
 * extension flags. When link extraction is due, it parses the content with HtmlAgilityPack into
 * m_htmlDocument, which GetPageLinks and GetPageImages read, and it drops the document before
 * returning. MeasureLoadTime is a separate step that relies on the content type and flags that
 * Scan left behind, and it times the URL through a browser wrapper, a file request or an HTTP
 * request. Timing fields start at TimingStatus.Blank, and failures store whatever
 * bsWebExceptionHelper returns in place of a measured time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using HtmlAgilityPack;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Web;
using System.Text.RegularExpressions;
using System.IO;
using System.Net;
using System.Diagnostics;
using SiteScan.Classes.Helpers;

namespace SiteScan.Classes
{

    /// <summary>
    /// One scanned URL. The public fields are written directly by the scanning methods, and the
    /// attributed properties expose them for display under the categories given in their
    /// attributes.
    /// </summary>
    internal class bsPage
    {

        #region Class Members

        /// <summary>
        /// Read without a null check on the request, depth and timing paths. Only the two
        /// constructors that take options set it, so an instance built with the parameterless
        /// constructor fails there.
        /// </summary>
        private readonly bsOptions m_objOptions;

        /// <summary>
        /// Starts at -1, and nothing in this class assigns it.
        /// </summary>
        public int m_intID = -1;
        /// <summary>
        /// Starts as the URL passed to the constructor. GetPageContent replaces it with the decoded
        /// absolute address that the request finally reached.
        /// </summary>
        public string m_strPageURL = string.Empty;
        /// <summary>
        /// Falls back to the absolute URL when the constructor gets no relative URL. GetPageContent
        /// replaces it with the decoded path and query when the page turns out to be local.
        /// </summary>
        public string m_strPageRelativeURL = string.Empty;
        /// <summary>
        /// Kept in step with m_strPageRelativeURL through bsUtilities.GetStrippedUrl every time
        /// that field is reassigned.
        /// </summary>
        public string m_strPageRelativeURLStripped = string.Empty;
        /// <summary>
        /// No request code changes this value. GetPageContent compares the final URL against it to
        /// decide whether the page was redirected.
        /// </summary>
        public string m_strPageOriginalURL = string.Empty;
        public string m_strPageOriginalRelativeURL = string.Empty;
        /// <summary>
        /// This is the URL-decoded form of the original relative URL, so "/a%20b.html" is held as
        /// "/a b.html".
        /// </summary>
        public string m_strPageOriginalRelativeURLDecoded = string.Empty;
        public string m_strPageRefererURL = string.Empty;
        public string m_strPageRefererURLStripped = string.Empty;
        public string m_strPageRefererLinkText = string.Empty;
        /// <summary>
        /// Supplies the Authority that every locality check compares against. The depth checks also
        /// read it.
        /// </summary>
        public Uri m_uriSiteBaseURI;
        /// <summary>
        /// Resolves relative links in GetPageLinks and GetPageImages. GetPageContent sets it from
        /// bsUtilities.GetBaseURI, and GetFileContent sets it to null.
        /// </summary>
        public Uri m_uriPageBaseURI;
        public string m_strPageTitle = string.Empty;
        public string m_strPageDescription = string.Empty;
        public string m_strPageRefererTitle = string.Empty;

        public string m_strPageContentType = string.Empty;
        /// <summary>
        /// Stored in bytes. The PageContentLength getter divides by 1000.
        /// </summary>
        public long m_lngPageContentLength;
        /// <summary>
        /// Only GetPageContent sets this flag. A file-scheme page keeps false, so Scan titles it
        /// with its file name.
        /// </summary>
        public bool m_blnPageContentTypeIsBrowseable;
        /// <summary>
        /// Holds the downloaded body text. MeasureLoadTime empties it after timing, and that
        /// includes its failure path.
        /// </summary>
        public string m_strPageContent = string.Empty;
        /// <summary>
        /// Exists only inside Scan. Scan sets it to null before returning, so GetPageLinks and
        /// GetPageImages do nothing when they are called at any other time.
        /// </summary>
        private HtmlDocument m_htmlDocument;

        public string m_strPageResponseHTTPStatusCode = string.Empty;
        public string m_strPageResponseHTTPStatusDescription = string.Empty;
        /// <summary>
        /// Each of these three holds either seconds or a TimingStatus value cast to double. Blank
        /// means not yet recorded, and the failure handlers check for Blank before they overwrite a
        /// value.
        /// </summary>
        public double m_dblPageResponseTime = (double)bsUtilities.TimingStatus.Blank;
        public double m_dblPageBodyLoadTime = (double)bsUtilities.TimingStatus.Blank;
        public double m_dblPageFullLoadTime = (double)bsUtilities.TimingStatus.Blank;

        /// <summary>
        /// Set by GetPageResponseTimingDepth. When it is false, Scan does not parse the page for
        /// links unless it is forced to.
        /// </summary>
        public bool m_blnPageWithinResponseTimingDepth;
        /// <summary>
        /// Starts true, so extensions count as allowed until Scan computes the flag against the
        /// options.
        /// </summary>
        public bool m_blnPageWithinResponseTimingFileExtensions = true;

        /// <summary>
        /// Set by GetPageLoadTimingDepth. MeasureLoadTime stops early with OutwithScanDepth when it
        /// is false.
        /// </summary>
        public bool m_blnPageWithinLoadTimingDepth;
        public bool m_blnPageWithinLoadTimingFileExtensions = true;

        /// <summary>
        /// Every path through MeasureLoadTime sets this flag to true before returning.
        /// </summary>
        public bool m_blnPageFullLoadTimeComplete;
        public bool m_blnPageFullLoadTimingSkipped;
        public string m_strPageFullLoadFeedback = string.Empty;

        /// <summary>
        /// Each absolute target URL appears here only once, because GetPageLinks compares each new
        /// target against every entry with bsUtilities.StringEquals.
        /// </summary>
        public List<bsLink> ma_objLinks = new List<bsLink>();
        /// <summary>
        /// Images whose resolved source is already listed are dropped by GetPageImages.
        /// </summary>
        public List<bsImage> ma_objImages = new List<bsImage>();

        /// <summary>
        /// Scan sets this at its end and also on both of its early exits.
        /// </summary>
        public bool m_blnPageScanned;
        /// <summary>
        /// Taken from the constructor. When it is false, Scan and MeasureLoadTime record
        /// LinkValidationFailed and make no request.
        /// </summary>
        public bool m_blnPageURLValidated = true;
        /// <summary>
        /// Taken from the constructor. When it is false, both entry points record LinkSkipped and
        /// make no request.
        /// </summary>
        public bool m_blnPageURLNavigable = true;
        public string m_strPageURLScheme = string.Empty;
        public bool m_blnPageRedirected;
        public string m_strPageResponseServer = string.Empty;
        public string m_strPageResponseLastModified = string.Empty;
        /// <summary>
        /// Set by comparing m_uriSiteBaseURI.Authority with the page base URI's Authority. For a
        /// non-navigable URL the scheme check against the local schemes list decides it instead.
        /// </summary>
        public bool m_blnPageIsLocal;
        public bool m_blnCopiedPage = false;

        /// <summary>
        /// Cleared when the scheme of the final URL fails the check against
        /// Scope_ResponseTimingSchemes_List.
        /// </summary>
        public bool m_blnEnabled = true;

        #endregion

        #region Constructors        

        /// <summary>
        /// Leaves the options, the site base URI and the depth flags unset.
        /// </summary>
        public bsPage()
        {           
        }
        /// <summary>
        /// Records only the site base and the options. No URL is set and no depth flag is computed.
        /// </summary>
        public bsPage(Uri uriSiteBaseURI, bsOptions r_objOptions)
        {
            m_uriSiteBaseURI = uriSiteBaseURI;
            m_objOptions = r_objOptions;
        }

        /// <summary>
        /// Captures the URL and referrer details, then computes both depth flags against the URL as
        /// first found.
        /// </summary>
        public bsPage(Uri uriSiteBaseURI, bsOptions objOptions, string strPageURL, string strPageRefererURL = null, string strPageRefererTitle = null, bool blnPageURLValidated = true, bool blnPageURLNavigable = true, string strPageURLScheme = null, string strPageRelativeURL = null, string strPageRefererLinkText = null)
        {

            m_uriSiteBaseURI = uriSiteBaseURI;
            m_objOptions = objOptions;

            m_strPageRefererLinkText = strPageRefererLinkText;
            m_strPageURL = strPageURL;
            // Only a null relative URL falls back to the absolute one. An empty string is kept as
            // it is.
            m_strPageRelativeURL = (strPageRelativeURL == null) ? strPageURL : strPageRelativeURL;
            m_strPageRelativeURLStripped = bsUtilities.GetStrippedUrl(m_strPageRelativeURL);
            m_strPageOriginalURL = strPageURL;
            m_strPageOriginalRelativeURL = (strPageRelativeURL == null) ? m_strPageOriginalURL : strPageRelativeURL;
            m_strPageOriginalRelativeURLDecoded = HttpUtility.UrlDecode(m_strPageOriginalRelativeURL);
            m_strPageRefererURL = strPageRefererURL;
            // The referrer URL is passed to GetStrippedUrl as given, null included, because the
            // constructor defaults it to null.
            m_strPageRefererURLStripped = bsUtilities.GetStrippedUrl(strPageRefererURL);

            m_strPageRefererTitle = strPageRefererTitle;
            m_blnPageURLValidated = blnPageURLValidated;
            m_blnPageURLNavigable = blnPageURLNavigable;
            // This must come before GetPageLoadTimingDepth, which treats a "file" scheme as always
            // within load depth.
            m_strPageURLScheme = strPageURLScheme;

            // These flags are computed here and again in Scan after the request, because the
            // request can change the URL and scheme through a redirect.
            GetPageResponseTimingDepth();
            GetPageLoadTimingDepth();

        }

        #endregion

        #region Properties

        /// <summary>
        /// Hidden from property browsing because of Browsable(false).
        /// </summary>
        [Browsable(false)]
        public string PageRefererURLStripped
        {
            get { return m_strPageRefererURLStripped; }
        }

        [Description("The title attribute of the page (as defined in the pages HTML <head> tag) or filename where applicable."), 
        DisplayName("Title"), ReadOnly(true), Category("Identity")]
        public string PageTitle
        {
            get
            {
                return m_strPageTitle;
            }
            set
            {
                m_strPageTitle = value;
            }
        }

        [Description("The meta description attribute of the page (as defined in the pages HTML <head> tag)."),
        DisplayName("Description"), ReadOnly(true), Category("Identity")]
        public string PageDescription
        {
            get
            {
                return m_strPageDescription;
            }
            set
            {
                m_strPageDescription = value;
            }
        }

        [Description("The absolute Url to the page (HTML decoded)."),
        DisplayName("Url"), ReadOnly(true), Category("Identity")]
        public string PageUrl
        {
            get
            {
                return m_strPageURL;
            }
            set
            {
                m_strPageURL = value;
            }
        }

        [Description("The relative Url to the page where applicable (HTML decoded)."),
        DisplayName("Relative Url"), ReadOnly(true), Category("Identity")]
        public string PageRelativeUrl
        {
            get
            {
                return m_strPageRelativeURL;
            }
            set
            {
                m_strPageRelativeURL = value;
            }
        }

        [Description("The response status code returned from the server when the page was requested."),
        DisplayName("Response Status"), ReadOnly(true), Category("Identity")]
        public string PageResponseHTTPStatusCode
        {
            get
            {
                return m_strPageResponseHTTPStatusCode;
            }
            set
            {
                m_strPageResponseHTTPStatusCode = value;
            }
        }

        /// <summary>
        /// Formatted by bsUtilities.FormatToTwoDecimals. The field may hold a TimingStatus value
        /// instead of seconds.
        /// </summary>
        [Description("The time taken for the web server to acknowledge the request for a page or file and return a response (e.g. OK or 404 not found)."),
        DisplayName("Response Time (secs)"), ReadOnly(true), Category("Performance")]
        public string PageResponseTime
        {
            get
            {
                return bsUtilities.FormatToTwoDecimals(m_dblPageResponseTime);
            }
        }

        [Description("The time taken to obtain and load only the HTML <body> content of each web page excluding all linked resources such as scripts, stylesheets or images."),
        DisplayName("Body Load Time (secs)"), ReadOnly(true), Category("Performance")]
        public string PageBodyLoadTime
        {
            get
            {
                return bsUtilities.FormatToTwoDecimals(m_dblPageBodyLoadTime);
            }
        }

        /// <summary>
        /// Filled only by MeasureLoadTime and its helpers, so it stays at Blank until that runs.
        /// </summary>
        [Description("The time taken to obtain and load the full page (or file) including all linked resources such as images, stylesheets and scripts."),
        DisplayName("Full Load Time (secs)"), ReadOnly(true), Category("Performance")]
        public string PageFullLoadTime
        {
            get
            {
                return bsUtilities.FormatToTwoDecimals(m_dblPageFullLoadTime);
            }
        }

        [Description("Detailed feedback obtained during the initial request for the page or file."),
        DisplayName("Response Feedback"), ReadOnly(true), Category("Status")]
        public string PageResponseHTTPStatusDescription
        {
            get
            {
                return m_strPageResponseHTTPStatusDescription;
            }
            set
            {
                m_strPageResponseHTTPStatusDescription = value;
            }
        }

        [Description("Detailed feedback obtained during the full load timing test of the page or file."),
        DisplayName("Full Load Feedback"), ReadOnly(true), Category("Status")]
        public string PageFeedback
        {
            get
            {
                return m_strPageFullLoadFeedback;
            }
            set
            {
                m_strPageFullLoadFeedback = value;
            }
        }
        
        [Description("The last modified date of the page or file as returned by the server."),
        DisplayName("Last Modified"), ReadOnly(true), Category("Status")]
        public string PageResponseLastModified
        {
            get
            {
                return m_strPageResponseLastModified;
            }
            set
            {
                m_strPageResponseLastModified = value;
            }
        }

        [Description("The base Uri for the page to which and relative links relate."),
        DisplayName("Base Uri"), ReadOnly(true), Category("Location")]
        public Uri PageBaseUri
        {
            get
            {
                return m_uriPageBaseURI;
            }
            set
            {
                m_uriPageBaseURI = value;
            }
        }

        [Description("The original relative Url to the page found when spidering and before any server redirect may have taken place (HTML decoded)."),
        DisplayName("Original Relative Url"), ReadOnly(true), Category("Location")]
        public string PageOriginalRelativeUrlDecoded
        {
            get
            {
                return m_strPageOriginalRelativeURLDecoded;
            }
            set
            {
                m_strPageOriginalRelativeURLDecoded = value;
            }
        }

        [Description("The original absolute Url to the page found when spidering and before any server redirect may have taken place."),
        DisplayName("Original Url"), ReadOnly(true), Category("Location")]
        public string PageOriginalUrl
        {
            get
            {
                return m_strPageOriginalURL;
            }
            set
            {
                m_strPageOriginalURL = value;
            }
        }

        [Description("The type of web server that sent the response (e.g. IIS, Apache, etc)."),
        DisplayName("Web Server"), ReadOnly(true), Category("Location")]
        public string PageResponseServer
        {
            get
            {
                return m_strPageResponseServer;
            }
            set
            {
                m_strPageResponseServer = value;
            }
        }

        [Description("True if this page belongs to website being scanned (i.e. not an external link)."),
        DisplayName("Is Local"), ReadOnly(true), Category("Location")]
        public bool PageIsLocal
        {
            get
            {
                return m_blnPageIsLocal;
            }
            set
            {
                m_blnPageIsLocal = value;
            }
        }

        [Description("True if this page was redirected by the server."),
        DisplayName("Redirected"), ReadOnly(true), Category("Location")]
        public bool PageRedirected
        {
            get
            {
                return m_blnPageRedirected;
            }
            set
            {
                m_blnPageRedirected = value;
            }
        }

        [Description("The html text displayed for the link on the referring page."),
        DisplayName("Referrer Link Text"), ReadOnly(true), Category("Referrer")]
        public string PageRefererLinkText
        {
            get
            {
                return m_strPageRefererLinkText;
            }
            set
            {
                m_strPageRefererLinkText = value;
            }
        }

        [Description("The title of the page on which the link to this page was found during scanning (as defined in the referrers <head> tag)."),
        DisplayName("Referrer Title"), ReadOnly(true), Category("Referrer")]
        public string PageRefererTitle
        {
            get
            {
                return m_strPageRefererTitle;
            }
            set
            {
                m_strPageRefererTitle = value;
            }
        }

        [Description("The page on which the link to this page was found during scanning."),
        DisplayName("Referrer Url"), ReadOnly(true), Category("Referrer")]
        public string PageRefererURL
        {
            get
            {
                return m_strPageRefererURL;
            }
            set
            {
                m_strPageRefererURL = value;
            }
        }

        [Description("The scheme on which the page was server (sometimes refered to as protocol)."),
        DisplayName("Scheme"), ReadOnly(true), Category("Type")]
        public string PageURLScheme
        {
            get
            {
                return m_strPageURLScheme;
            }
            set
            {
                m_strPageURLScheme = value;
            }
        }

        [Description("The content type of the page or file as returned by the web server."),
        DisplayName("Content Type"), ReadOnly(true), Category("Type")]
        public string PageContentType
        {
            get
            {
                return m_strPageContentType;
            }
            set
            {
                m_strPageContentType = value;
            }
        }

        /// <summary>
        /// The getter uses integer division on the byte count, so 25600 bytes reads as 25. The
        /// setter stores its value unchanged as bytes, so writing back a value that was read stores
        /// 25 bytes.
        /// </summary>
        [Description("The size of the content in Kb."),
        DisplayName("Size (Kb)"), ReadOnly(true), Category("Type")]
        public long PageContentLength
        {
            get
            {
                return m_lngPageContentLength / 1000;
            }
            set
            {
                m_lngPageContentLength = value;
            }
        }

        #endregion

        #region Class Methods

        #region "Scanning Page Response Methods"

        /// <summary>
        /// Requests the page or file, records its response details and optionally extracts its links and images.
        /// </summary>
        /// <param name="blnGetLinks"></param>
        /// <param name="blnGetImages"></param>
        public void Scan(bool blnGetLinks, bool blnGetImages, bool blnForceGetNewLinks = false)
        {

            // No request is made for a URL that failed validation. The helper supplies the status
            // code, the description and one time value, and that value fills both the response
            // time and the body load time.
            if (!m_blnPageURLValidated)
            {
                double dblTimeTaken;
                bsWebExceptionHelper.HandleCustomException(bsWebExceptionHelper.CustomErrorCodes.LinkValidationFailed, out m_strPageResponseHTTPStatusCode,
                                                           out m_strPageResponseHTTPStatusDescription, out dblTimeTaken);
                m_dblPageResponseTime = dblTimeTaken;
                m_dblPageBodyLoadTime = dblTimeTaken;
                m_blnPageScanned = true;
                return;
            }

            // As above, but with LinkSkipped. The content type becomes "n/a", and locality comes
            // from the scheme being in Private_LocalSchemes_List rather than from an Authority
            // comparison.
            if (!m_blnPageURLNavigable)
            {
                double dblTimeTaken;
                bsWebExceptionHelper.HandleCustomException(bsWebExceptionHelper.CustomErrorCodes.LinkSkipped, out m_strPageResponseHTTPStatusCode,
                                                           out m_strPageResponseHTTPStatusDescription, out dblTimeTaken);
                m_dblPageResponseTime = dblTimeTaken;
                m_dblPageBodyLoadTime = dblTimeTaken;
                m_blnPageScanned = true;
                m_strPageContentType = "n/a";
                m_blnPageIsLocal = bsUtilities.IsSchemeInAllowedSchemes(m_strPageURLScheme, m_objOptions.Scanning.Private_LocalSchemes_List);
                return;
            }

            // Derives the scheme from the URL when the constructor got none. The dispatch below
            // depends on it.
            if (String.IsNullOrEmpty(m_strPageURLScheme))
            {
                m_strPageURLScheme = bsUtilities.GetURLScheme(m_strPageURL);
            }

            // Only the exact lowercase scheme "file" goes to the file request. Every other scheme
            // goes over HTTP.
            if (m_strPageURLScheme == "file")
            {
                GetFileContent();
            }
            else
            {
                GetPageContent();
            }

            // Recomputed after the request because m_strPageURL and m_strPageURLScheme may now
            // hold the redirected address.
            GetPageResponseTimingDepth();
            GetPageLoadTimingDepth();

            // Both extension flags are checked against the final URL. The response-timing list
            // also filters links in GetPageLinks.
            m_blnPageWithinResponseTimingFileExtensions = bsUtilities.IsURLExtensionAllowed(m_strPageURL, m_objOptions.Scanning.Scope_ResponseTimingExcludedExtensions_List);
            m_blnPageWithinLoadTimingFileExtensions = bsUtilities.IsURLExtensionAllowed(m_strPageURL, m_objOptions.Scanning.Performance_LoadTimingExcludedExtensions_List);

            // Links are parsed when the caller forces it, or when links are wanted and the page
            // lies within the response timing depth. In every other case only regex-based title
            // and description extraction runs.
            if (blnForceGetNewLinks || (blnGetLinks && m_blnPageWithinResponseTimingDepth))
            {
                try
                {
                    // Empty content leaves m_htmlDocument null, and the checks below then use the
                    // file name for the title and skip link extraction. File pages always take
                    // this route, because GetFileContent never reads the body.
                    if (!String.IsNullOrEmpty(m_strPageContent))
                    {
                        m_htmlDocument = new HtmlDocument();
                        m_htmlDocument.LoadHtml(m_strPageContent);
                    }
                }
                catch
                {
                    // A parse failure is handled like empty content.
                    m_htmlDocument = null;
                }

                // The title falls back to the file name for file pages, for non-browseable content
                // and when parsing produced no document.
                if (m_strPageURLScheme == "file" || !m_blnPageContentTypeIsBrowseable || m_htmlDocument == null)
                {
                    m_strPageTitle = bsUtilities.GetFileNameFromURL(m_strPageURL);
                }
                else
                {
                    m_strPageTitle = bsUtilities.GetPageTitle(m_htmlDocument);
                    m_strPageDescription = bsUtilities.GetPageDescription(m_htmlDocument);
                    // Browseable HTML without a title still gets the file name as its title.
                    if (String.IsNullOrEmpty(m_strPageTitle))
                    {
                        m_strPageTitle = bsUtilities.GetFileNameFromURL(m_strPageURL);
                    }
                }

                // Content types containing "css" or "javascript" get no link extraction. The type
                // was lowercased in GetPageContent, so "Text/CSS" also matches.
                if (!(m_strPageContentType.Contains("css") || m_strPageContentType.Contains("javascript")))
                {
                    // The call order matters because duplicates are dropped. A URL used by both a
                    // meta refresh and an anchor keeps the MetaRefresh type, and types are tried
                    // in this order: MetaRefresh, Anchor, Image, StyleSheets, Script.
                    GetPageLinks(bsLink.LinkType.MetaRefresh);
                    GetPageLinks(bsLink.LinkType.Anchor);
                    GetPageLinks(bsLink.LinkType.Image);
                    GetPageLinks(bsLink.LinkType.StyleSheets);
                    GetPageLinks(bsLink.LinkType.Script);
                }
            }
            else
            {
                if (m_blnPageContentTypeIsBrowseable && !String.IsNullOrEmpty(m_strPageContent))
                {
                    // Without a parsed document, the title and description come from regex helpers
                    // that run on the raw content.
                    m_strPageTitle = bsUtilities.GetPageTitleRegex(m_strPageContent);
                    if (String.IsNullOrEmpty(m_strPageTitle))
                    {
                        m_strPageTitle = bsUtilities.GetFileNameFromURL(m_strPageURL);
                    }
                    m_strPageDescription = bsUtilities.GetPageDescriptionRegex(m_strPageContent);
                }
                else
                {
                    m_strPageTitle = bsUtilities.GetFileNameFromURL(m_strPageURL);
                }
            }
                
            // GetPageImages reads m_htmlDocument, so images are collected only when the link
            // branch above built a document.
            if (blnGetImages)
            {
                GetPageImages();
            }

            // After this, GetPageLinks and GetPageImages return at once until the next Scan builds
            // a new document.
            m_htmlDocument = null;
                
            m_blnPageScanned = true;

        }

        /// <summary>
        /// Requests the page over HTTP and reads its response details and body content.
        /// </summary>
        /// <returns></returns>
        public bool GetPageContent()
        {
            bool blnGotResponse = false;
            bool blnGotContent = false;
            HttpWebRequest objHTTPWebRequest = null;
            HttpWebResponse objHTTPWebResponse = null;
            Stream objStream = null;
            StreamReader objStreamReader = null;
            
            Stopwatch objStopWatch = new Stopwatch();
            string strPageAddress = string.Empty;

            // The request carries the referrer and the site base URI. MeasureLoadTimeHTTPRequest
            // builds its request without the site base.
            objHTTPWebRequest = bsUtilities.GetHTTPRequestObject(m_objOptions, m_strPageURL, m_strPageRefererURL, -1, m_uriSiteBaseURI);

            // The stopwatch runs only when response timing is enabled. Otherwise the response time
            // keeps whatever the failure handler or an earlier step set.
            if (m_objOptions.Scanning.Performance_PageResponse)
            {
                objStopWatch.Start();
            }

            try
            {
                double dblTimeTaken;
                try
                {
                    // HttpWebRequest.GetResponse throws WebException for error status codes as
                    // well as connection failures, so a 404 also lands in the catch below.
                    objHTTPWebResponse = (HttpWebResponse) objHTTPWebRequest.GetResponse();
                    blnGotResponse = true;
                }
                    // Process an HTTP response error.
                catch (WebException objWebException)
                {
                    // The helper turns the exception into a status code, a description and a time,
                    // and the response timing timeout is passed to it.
                    bsWebExceptionHelper.HandleException(objWebException, out m_strPageResponseHTTPStatusCode,
                                                         out m_strPageResponseHTTPStatusDescription, out dblTimeTaken, 
                                                         m_objOptions.Scanning.Settings_ResponseTimingTimeout, false, null);
                    // The response time is overwritten only while it still holds its initial Blank
                    // value, so a time already recorded for this page survives a failed request.
                    if (m_dblPageResponseTime == (double)bsUtilities.TimingStatus.Blank)
                    {
                        m_dblPageResponseTime = dblTimeTaken;
                    }
                    if (m_dblPageBodyLoadTime == (double)bsUtilities.TimingStatus.Blank)
                    {
                        m_dblPageBodyLoadTime = dblTimeTaken;
                    }
                }
            }
            finally
            {
                // A measured time replaces the stored response time only when a response arrived.
                // After a failure the value from the handler stays.
                if (m_objOptions.Scanning.Performance_PageResponse)
                {
                    objStopWatch.Stop();
                    if (blnGotResponse)
                    {
                        m_dblPageResponseTime = objStopWatch.Elapsed.TotalSeconds;
                    }
                }
            }

            // With no response there is no content to read. The base URI and locality are computed
            // from the URL alone, and the relative URL is left unchanged.
            if (!blnGotResponse)
            {

                if (objHTTPWebResponse != null) objHTTPWebResponse.Close();
                if (objHTTPWebRequest != null) objHTTPWebRequest.Abort();

                m_uriPageBaseURI = bsUtilities.GetBaseURI(m_strPageURL, null);
                if (m_uriPageBaseURI != null && m_uriSiteBaseURI != null)
                {
                    m_blnPageIsLocal = (m_uriSiteBaseURI.Authority == m_uriPageBaseURI.Authority);
                }

                return false;
            }

            // Only an OK status becomes "200" and "200 - OK". Any other status that reaches this
            // point keeps its enum name, so a 206 is stored as "PartialContent" with the server's
            // own description.
            if (bsUtilities.StringEquals(objHTTPWebResponse.StatusCode.ToString(), "OK"))
            {
                m_strPageResponseHTTPStatusCode = "200";
                m_strPageResponseHTTPStatusDescription = "200 - OK";
            }
            else
            {
                m_strPageResponseHTTPStatusCode = objHTTPWebResponse.StatusCode.ToString();
                m_strPageResponseHTTPStatusDescription = objHTTPWebResponse.StatusDescription;
            }

            // After GetResponse, Address holds the URI the request ended at after any redirects.
            // The decoded form is compared with the original URL to set the redirect flag.
            m_strPageURL = HttpUtility.UrlDecode(objHTTPWebRequest.Address.AbsoluteUri);
            strPageAddress = HttpUtility.UrlDecode(objHTTPWebRequest.Address.PathAndQuery);
            if (m_strPageURL != m_strPageOriginalURL)
            {
                m_blnPageRedirected = true;
            }

            // The scheme is taken from the final URL, because a redirect can change it, for
            // example from http to https.
            m_strPageURLScheme = bsUtilities.GetURLScheme(m_strPageURL);

            // A failed scheme check only clears m_blnEnabled. Reading of the response goes on as
            // normal.
            bool blnCanTestThis = bsUtilities.IsSchemeInAllowedSchemes(m_strPageURLScheme,
                                                                       m_objOptions.Scanning.Scope_ResponseTimingSchemes_List);
            if (!blnCanTestThis)
            {
                m_blnEnabled = false;
            }

            // Reading these response properties can throw, so each one falls back to an empty
            // string, or to 0 for the length.
            try
            {
                m_strPageResponseServer = objHTTPWebResponse.Server;
            }
            catch
            {
                m_strPageResponseServer = string.Empty;
            }

            try
            {
                // The date text follows the current culture's short date format.
                m_strPageResponseLastModified = objHTTPWebResponse.LastModified.ToShortDateString();
            }
            catch
            {
                m_strPageResponseLastModified = string.Empty;
            }

            try
            {
                // HttpWebResponse.ContentLength is -1 when the length is unknown, and Math.Max
                // turns that into 0.
                m_lngPageContentLength = Math.Max(objHTTPWebResponse.ContentLength, 0);
            }
            catch
            {
                m_lngPageContentLength = 0;
            }

            // Lowercased here so that the "css" and "javascript" checks in Scan and the "charset="
            // match below see lowercase text. A missing type becomes an empty string.
            m_strPageContentType = objHTTPWebResponse.ContentType != null ? objHTTPWebResponse.ContentType.ToLower() : string.Empty;

            // This flag decides whether the body is downloaded at all, and it also makes Scan use
            // the file name as the title for non-browseable content.
            m_blnPageContentTypeIsBrowseable = bsUtilities.IsContentTypeInAllowedContentTypes(m_strPageContentType,
                                                                                               m_objOptions.Scanning.Private_BrowseableContentTypes_List);
            // For a non-browseable type the body is never downloaded. The body load time is set to
            // Skipped, and the response is closed before any stream is read.
            if (!m_blnPageContentTypeIsBrowseable)
            {
                m_dblPageBodyLoadTime = (double)bsUtilities.TimingStatus.Skipped;
                if (objHTTPWebResponse != null) objHTTPWebResponse.Close();
                if (objHTTPWebRequest != null) objHTTPWebRequest.Abort();

                m_uriPageBaseURI = bsUtilities.GetBaseURI(m_strPageURL, null);
                if (m_uriPageBaseURI != null && m_uriSiteBaseURI != null)
                {
                    m_blnPageIsLocal = (m_uriSiteBaseURI.Authority == m_uriPageBaseURI.Authority);
                }

                if (m_blnPageIsLocal && !String.IsNullOrEmpty(strPageAddress))
                {
                    // A local, non-browseable file still gets its relative URL updated to the
                    // decoded path and query.
                    m_strPageRelativeURL = strPageAddress;
                    m_strPageRelativeURLStripped = bsUtilities.GetStrippedUrl(m_strPageRelativeURL);
                }

                // Returns false because no content was read, even though the response itself
                // succeeded.
                return false;
            }


            Encoding objEncoding = null;
            try
            {
                if (m_strPageContentType != null)
                {
                    // The lookbehind captures everything after "charset=" to the end of the
                    // string, so "text/html; charset=utf-8" gives "utf-8". A quoted value such as
                    // "\"utf-8\"" is not a known encoding name, so GetEncoding throws and UTF-8 is
                    // used.
                    Match objEncodingMatch = Regex.Match(m_strPageContentType, @"(?<=charset\=).*");
                    if (objEncodingMatch.Success)
                    {
                        objEncoding = System.Text.Encoding.GetEncoding(objEncodingMatch.ToString());
                    }
                }
            }
            catch
            {
                objEncoding = null;
            }

            // UTF-8 is used when there is no charset, the name is unknown or matching failed.
            if (objEncoding == null)
            {
                objEncoding = System.Text.Encoding.UTF8;
            }

            try
            {
                double dblTimeTaken;
                try
                {
                    objStream = objHTTPWebResponse.GetResponseStream();
                    objStreamReader = new StreamReader(objStream, objEncoding);
                    // Restart resets the stopwatch, so the body load time covers only ReadToEnd
                    // and excludes the response wait that was measured earlier.
                    if (m_objOptions.Scanning.Performance_PageBodyLoad)
                    {
                        objStopWatch.Restart();
                    }

                    m_strPageContent = objStreamReader.ReadToEnd();
                    blnGotContent = true;
                }
                // A connection broken while the body is read can also surface as an IOException;
                // it is reported as a failed receive.
                catch (Exception objException) when (objException is WebException || objException is IOException)
                {
                    WebException objWebException = objException as WebException ?? new WebException(objException.Message, objException, WebExceptionStatus.ReceiveFailure, null);
                    bsWebExceptionHelper.HandleException(objWebException, out m_strPageResponseHTTPStatusCode,
                                                         out m_strPageResponseHTTPStatusDescription, out dblTimeTaken,
                                                         m_objOptions.Scanning.Settings_ResponseTimingBodyLoadTimeout, false, "BODY");
                    // The handler's time is kept only while the field is Blank. With body load
                    // timing enabled, the finally block below still overwrites it with the elapsed
                    // time, even after a failed read.
                    if (m_dblPageBodyLoadTime == (double)bsUtilities.TimingStatus.Blank)
                    {
                        m_dblPageBodyLoadTime = dblTimeTaken;
                    }
                }
            }
            finally
            {
                // This runs on success and on failure alike. The elapsed time is recorded whenever
                // body load timing is enabled.
                if (m_objOptions.Scanning.Performance_PageBodyLoad)
                {
                    objStopWatch.Stop();
                    m_dblPageBodyLoadTime = objStopWatch.Elapsed.TotalSeconds;
                }

                // The stream, the response and the request are released in every outcome before
                // the base URI is worked out.
                if (objStream != null)
                {
                    objStream.Flush();
                    objStream.Close();
                }

                if (objHTTPWebResponse != null) objHTTPWebResponse.Close();
                if (objHTTPWebRequest != null) objHTTPWebRequest.Abort();
            }

            // Unlike the earlier exits, the downloaded content is passed along with the URL when
            // the base URI is computed.
            m_uriPageBaseURI = bsUtilities.GetBaseURI(m_strPageURL, m_strPageContent);
            if (m_uriPageBaseURI != null && m_uriSiteBaseURI != null)
            {
                m_blnPageIsLocal = (m_uriSiteBaseURI.Authority == m_uriPageBaseURI.Authority);
            }

            if (m_blnPageIsLocal && !String.IsNullOrEmpty(strPageAddress))
            {
                m_strPageRelativeURL = strPageAddress;
                m_strPageRelativeURLStripped = bsUtilities.GetStrippedUrl(m_strPageRelativeURL);
            }

            // True only when ReadToEnd completed.
            return blnGotContent;

        }

        /// <summary>
        /// Requests a local file and records its response details.
        /// </summary>
        /// <returns></returns>
        public bool GetFileContent()
        {
            // Nothing changes this value, so the method returns true in every case. A failure
            // shows only in the status and timing fields.
            bool blnSuccessful = true;
            FileWebRequest objFileWebRequest;
            Stopwatch objStopWatch = new Stopwatch();

            objFileWebRequest = bsUtilities.GetFILERequestObject(m_objOptions, m_strPageURL);

            try
            {
                double dblTimeTaken;
                try
                {
                    // Only GetResponse is timed. No body is read here, so the content stays as it
                    // was.
                    if (m_objOptions.Scanning.Performance_PageResponse)
                    {
                        objStopWatch.Start();
                    }
                    using (FileWebResponse objFileWebResponse = (FileWebResponse) objFileWebRequest.GetResponse())
                    {
                        if (m_objOptions.Scanning.Performance_PageResponse)
                        {
                            objStopWatch.Stop();
                            m_dblPageResponseTime = objStopWatch.Elapsed.TotalSeconds;
                            // For files with response timing on, the body load time is set to Skipped
                            // straight away, because no separate body read takes place.
                            m_dblPageBodyLoadTime = (double)bsUtilities.TimingStatus.Skipped;
                        }
                        // Files get "OK" as their status code, while successful HTTP pages get
                        // "200".
                        m_strPageResponseHTTPStatusCode = "OK";
                        m_strPageResponseHTTPStatusDescription = "OK";
                        // When the response gives no content type, the literal "<unknown>" is
                        // stored. MeasureLoadTime later checks that value against the browseable
                        // types.
                        m_strPageContentType = objFileWebResponse.ContentType != null ? objFileWebResponse.ContentType.ToLower() : "<unknown>";
                        objFileWebResponse.Close();
                    }
                }
                    // Process an HTTP response error.
                catch (WebException objWebException)
                {
                    // The body load timeout is passed to the handler here, although this is a
                    // response step.
                    bsWebExceptionHelper.HandleException(objWebException, out m_strPageResponseHTTPStatusCode,
                                                         out m_strPageResponseHTTPStatusDescription, out dblTimeTaken,
                                                         m_objOptions.Scanning.Settings_ResponseTimingBodyLoadTimeout, false, null);
                    if (m_dblPageResponseTime == (double)bsUtilities.TimingStatus.Blank)
                    {
                        m_dblPageResponseTime = dblTimeTaken;
                    }

                    // On failure the body load time becomes Skipped, not the handler's time, if it
                    // was still Blank.
                    if (m_dblPageBodyLoadTime == (double)bsUtilities.TimingStatus.Blank)
                    {
                        m_dblPageBodyLoadTime = (double)bsUtilities.TimingStatus.Skipped;
                    }
                }
            }
            finally
            {
                // Runs in every outcome. The request is not reused.
                objFileWebRequest.Abort();
                objFileWebRequest = null;
            }

            // File pages have no base URI and never become local, because no Authority comparison
            // runs for them.
            m_uriPageBaseURI = null;
            return blnSuccessful;

        }

        /// <summary>
        /// Sets m_blnPageWithinResponseTimingDepth from the configured depth and the current URL.
        /// Scan's link extraction depends on this flag.
        /// </summary>
        private void GetPageResponseTimingDepth()
        {
            // A URL that failed validation is never within depth.
            if (!m_blnPageURLValidated)
            {
                m_blnPageWithinResponseTimingDepth = false;
                return;
            }

            // Each depth option picks its own bsUtilities check against the site base URI. Any
            // other option value leaves the flag as it was.
            switch (m_objOptions.Scanning.Scope_ResponseTimingDepth)
            {
                case bsOptions.OptionsScanningScanDepth.StartURL:
                    m_blnPageWithinResponseTimingDepth = bsUtilities.IsURLInSiteBaseURI(m_strPageURL, m_uriSiteBaseURI);
                    break;
                case bsOptions.OptionsScanningScanDepth.StartURLDomain:
                    m_blnPageWithinResponseTimingDepth = bsUtilities.IsURLInSiteBaseDomain(m_strPageURL, m_uriSiteBaseURI);
                    break;
                case bsOptions.OptionsScanningScanDepth.StartURLSubDomains:
                    m_blnPageWithinResponseTimingDepth = bsUtilities.IsURLInSiteSubDomain(m_strPageURL, m_uriSiteBaseURI);
                    break;
            }
        }

        /// <summary>
        /// Sets m_blnPageWithinLoadTimingDepth in the same way as the response timing depth, but
        /// uses the load timing depth option.
        /// </summary>
        private void GetPageLoadTimingDepth()
        {
            if (!m_blnPageURLValidated)
            {
                m_blnPageWithinLoadTimingDepth = false;
                return;
            }

            // File URLs always count as within load timing depth, whatever the option says.
            if (m_strPageURLScheme == "file")
            {
                m_blnPageWithinLoadTimingDepth = true;
                return;
            }

            switch (m_objOptions.Scanning.Performance_LoadTimingDepth)
            {
                case bsOptions.OptionsScanningScanDepth.StartURL:
                    m_blnPageWithinLoadTimingDepth = bsUtilities.IsURLInSiteBaseURI(m_strPageURL, m_uriSiteBaseURI);
                    break;
                case bsOptions.OptionsScanningScanDepth.StartURLDomain:
                    m_blnPageWithinLoadTimingDepth = bsUtilities.IsURLInSiteBaseDomain(m_strPageURL, m_uriSiteBaseURI);
                    break;
                case bsOptions.OptionsScanningScanDepth.StartURLSubDomains:
                    m_blnPageWithinLoadTimingDepth = bsUtilities.IsURLInSiteSubDomain(m_strPageURL, m_uriSiteBaseURI);
                    break;
            }
        }

        /// <summary>
        /// Extracts the links of the given type from the loaded HTML document.
        /// </summary>
        /// <param name="objLinkExtractionType"></param>
        public void GetPageLinks(bsLink.LinkType objLinkExtractionType)
        {
            // Does nothing unless Scan has just parsed the content into m_htmlDocument.
            if (m_htmlDocument == null) return;

            string strPageLinkPath = String.Empty;
            string strPageLinkModifier = String.Empty;

            // Each link type maps to an XPath expression and the attribute that holds its URL. A
            // type not listed here leaves the expression empty, and the exception SelectNodes then
            // raises ends the method in the catch below.
            switch (objLinkExtractionType)
            {
                case bsLink.LinkType.Anchor:
                    strPageLinkPath = @"//a[@href]";
                    strPageLinkModifier = @"href";
                    break;

                case bsLink.LinkType.MetaRefresh:
                    // XPath contains is case-sensitive, so a meta tag whose content says "url=" in
                    // lowercase is not picked up.
                    strPageLinkPath = @"//meta[contains(@content, 'URL=')]";
                    strPageLinkModifier = @"content";
                    break;

                case bsLink.LinkType.StyleSheets:
                    strPageLinkPath = @"//link[contains(@rel, 'stylesheet')]";
                    strPageLinkModifier = @"href";
                    break;

                case bsLink.LinkType.Script:
                    strPageLinkPath = "//script[@src]";
                    strPageLinkModifier = @"src";
                    break;

                case bsLink.LinkType.Image:
                    strPageLinkPath = @"//img[@src]";
                    strPageLinkModifier = @"src";
                    break;
            }

            HtmlNodeCollection objHTMLNodes;
            try
            {
                objHTMLNodes = m_htmlDocument.DocumentNode.SelectNodes(strPageLinkPath);
            }
            catch
            {
                return;
            }

            // HtmlAgilityPack's SelectNodes returns null, not an empty collection, when nothing
            // matches.
            if (objHTMLNodes == null)
            {
                return;
            }

            // The lock on ma_objLinks covers the duplicate check and the Add together, so both
            // happen under one lock on the list.
            lock (ma_objLinks)
            {
                foreach (HtmlNode objHTMLNode in objHTMLNodes)
                {
                    try
                    {
                        string strLinkText = String.Empty;
                        // The XPath expressions require the attribute to exist. The only exception
                        // is the meta case, where the attribute is the content value that was
                        // matched.
                        string strLinkURL = objHTMLNode.GetAttributeValue(strPageLinkModifier, null);
                        string strAnchorURL = null;

                        switch (objLinkExtractionType)
                        {
                            case bsLink.LinkType.Anchor:
                            case bsLink.LinkType.Script:
                            case bsLink.LinkType.StyleSheets:
                            case bsLink.LinkType.Image:
                                strAnchorURL = bsUtilities.GetCleanUrl(strLinkURL);
                                break;
                            case bsLink.LinkType.MetaRefresh:
                                // Splitting into at most two parts keeps any later '=' in the
                                // target. "5; URL=/next?a=b" gives "/next?a=b", which is then
                                // cleaned.
                                strAnchorURL = bsUtilities.GetCleanUrl(strLinkURL.Split(new[] { '=' }, 2)[1]);
                                break;
                        }

                        // Empty or missing URLs produce no link.
                        if (String.IsNullOrEmpty(strAnchorURL))
                        {
                            continue;
                        }

                        // URLs for which IsURLAnAnchor returns true are skipped before any
                        // resolution.
                        bool blnIsAnchor = bsUtilities.IsURLAnAnchor(strAnchorURL);
                        if (blnIsAnchor)
                        {
                            continue;
                        }

                        string strTargetAbsoluteURL;
                        // The validation result is stored on the link, not used as a filter, so a
                        // URL that fails to resolve is still added and flagged.
                        bool blnTargetRelativeURLValidated = bsUtilities.FormatURLFullyQualified(m_uriPageBaseURI, strAnchorURL, out strTargetAbsoluteURL);

                        // Navigability is also only recorded here. Scan later turns a false value
                        // into a LinkSkipped status for the new page.
                        bool blnTargetRelativeURLNavigable = bsUtilities.IsURLInNavigableSchemes(strTargetAbsoluteURL,
                                                                                                 m_objOptions.Scanning.Private_NavigableSchemes_List);

                        string strTargetRelativeURLScheme = bsUtilities.GetURLScheme(strTargetAbsoluteURL);

                        // make sure we're allowed to test this link
                        bool blnCanTestThis = bsUtilities.IsSchemeInAllowedSchemes(strTargetRelativeURLScheme,
                                                                                   m_objOptions.Scanning.Scope_ResponseTimingSchemes_List);
                        if (!blnCanTestThis)
                        {
                            continue;
                        }

                        // make sure this file type isnt in our exclusion list
                        bool blnURLExtensionIsAllowed = bsUtilities.IsURLExtensionAllowed(strTargetAbsoluteURL,
                                                                                          m_objOptions.Scanning.Scope_ResponseTimingExcludedExtensions_List);
                        if (!blnURLExtensionIsAllowed)
                        {
                            continue;
                        }
                        
                        // The link text is read only for links that passed the scheme and
                        // extension filters.
                        strLinkText = bsUtilities.GetHTMLNodeText(objHTMLNode);

                        bsLink objLink = new bsLink(strTargetAbsoluteURL, strAnchorURL, m_strPageURL, m_strPageTitle, strLinkText);
                        if (objLink == null)
                        {
                            continue;
                        }

                        // The duplicate check covers links from earlier calls in the same Scan, so
                        // the first link type to find a URL keeps it.
                        if (ma_objLinks.Exists(r => bsUtilities.StringEquals(r.m_strTargetAbsoluteURL, objLink.m_strTargetAbsoluteURL)))
                        {
                            continue;
                        }

                        objLink.m_blnTargetRelativeURLValidated = blnTargetRelativeURLValidated;
                        objLink.m_blnTargetRelativeURLNavigable = blnTargetRelativeURLNavigable;
                        objLink.m_strTargetRelativeURLScheme = strTargetRelativeURLScheme;

                        // A mailto target is typed Email whatever tag it came from.
                        if (objLink.m_strTargetRelativeURLScheme == "mailto")
                        {
                            objLink.m_objLinkType = bsLink.LinkType.Email;
                        }
                        else
                        {
                            objLink.m_objLinkType = objLinkExtractionType;
                        }

                        try
                        {
                            ma_objLinks.Add(objLink);
                        }
                        catch
                        {
                        }
                        
                    }
                    catch
                    {
                        continue;
                    }
                }
            }
        }

        /// <summary>
        /// Collects the images referenced by the loaded HTML document.
        /// </summary>
        public void GetPageImages()
        {
            // Like GetPageLinks, this works only while Scan holds a parsed document.
            if (m_htmlDocument == null) return;

            // Only img tags with a src attribute are read. SelectNodes returns null when there are
            // none.
            HtmlNodeCollection objHTMLNodes = m_htmlDocument.DocumentNode.SelectNodes("//img[@src]");

            if (objHTMLNodes == null)
            {
                return;
            }

            foreach (HtmlNode objHTMLNode in objHTMLNodes)
            {
                try
                {
                    string strSource = objHTMLNode.GetAttributeValue("src", null);
                    // A missing alt attribute is passed on as null.
                    string strAlternateText = objHTMLNode.GetAttributeValue("alt", null);

                    string strTargetAbsoluteURL = null;
                    // The resolve result is ignored, so the image is added with whatever absolute
                    // URL came back.
                    bsUtilities.FormatURLFullyQualified(m_uriPageBaseURI, strSource, out strTargetAbsoluteURL);

                    bsImage objImage = new bsImage(strTargetAbsoluteURL, strSource, strAlternateText);
                    // bsImage keeps the absolute URL as its source. List.Contains compares
                    // references, so it is the second check that drops an image whose absolute URL
                    // is already listed.
                    if (ma_objImages.Contains(objImage))
                        continue;
                    if (ma_objImages.Exists(r => r.m_strSource == objImage.m_strSource))
                        continue;
                    ma_objImages.Add(objImage);

                }
                catch
                {
                    continue;
                }
            }
        }

        /// <summary>
        /// Measures the full load time of the page or file.
        /// </summary>
        /// <param name="objBrowserWrapper"></param>
        /// <returns></returns>
        public bool MeasureLoadTime(bsBrowserWrapper objBrowserWrapper)
        {
            // Chooses a timing method for the URL after Scan has set the content type and the
            // flags. Each early exit records a custom status as feedback, marks timing complete
            // and returns false, and it discards the status code.
            try
            {
                // The exits run in this order: failed validation, non-navigable URL, outside load
                // depth, excluded extension. The first one that applies decides the feedback.
                if (!m_blnPageURLValidated)
                {
                    double dblTimeTaken;
                    string strStatus;
                    bsWebExceptionHelper.HandleCustomException(bsWebExceptionHelper.CustomErrorCodes.LinkValidationFailed, out strStatus,
                                                               out m_strPageFullLoadFeedback, out dblTimeTaken);
                    m_dblPageFullLoadTime = dblTimeTaken;
                    m_blnPageFullLoadTimeComplete = true;
                    return false;
                }

                if (!m_blnPageURLNavigable)
                {
                    double dblTimeTaken;
                    string strStatus;
                    bsWebExceptionHelper.HandleCustomException(bsWebExceptionHelper.CustomErrorCodes.LinkSkipped, out strStatus,
                                                               out m_strPageFullLoadFeedback, out dblTimeTaken);
                    m_dblPageFullLoadTime = dblTimeTaken;
                    m_blnPageFullLoadTimeComplete = true;
                    return false;
                }

                if (!m_blnPageWithinLoadTimingDepth)
                {
                    double dblTimeTaken;
                    string strStatus;
                    bsWebExceptionHelper.HandleCustomException(bsWebExceptionHelper.CustomErrorCodes.OutwithScanDepth, out strStatus,
                                                               out m_strPageFullLoadFeedback, out dblTimeTaken);
                    m_dblPageFullLoadTime = dblTimeTaken;
                    m_blnPageFullLoadTimeComplete = true;
                    return false;
                }

                // This flag is still true when Scan never ran, so the exclusion applies only after
                // a scan.
                if (!m_blnPageWithinLoadTimingFileExtensions)
                {
                    double dblTimeTaken;
                    string strStatus;
                    bsWebExceptionHelper.HandleCustomException(bsWebExceptionHelper.CustomErrorCodes.FileExtensionExcluded, out strStatus,
                                                               out m_strPageFullLoadFeedback, out dblTimeTaken);
                    m_dblPageFullLoadTime = dblTimeTaken;
                    m_blnPageFullLoadTimeComplete = true;
                    return false;
                }

                // Content types accepted as browseable are timed in the browser. Any other type,
                // including "<unknown>" from a file response, gets a plain request that reads the
                // body.
                bool blnCanBrowsePage = bsUtilities.IsContentTypeInAllowedContentTypes(m_strPageContentType, m_objOptions.Scanning.Private_BrowseableContentTypes_List);
                if (blnCanBrowsePage)
                {
                    MeasureLoadTimeBrowser(objBrowserWrapper);
                }
                else
                {
                    if (m_strPageURLScheme == "file")
                    {
                        MeasureLoadTimeFileRequest();
                    }
                    else
                    {
                        MeasureLoadTimeHTTPRequest();
                    }
                }
                // Clears the content that the timing read. True means a timing method ran, not
                // that it succeeded, because failures there are stored in the feedback.
                m_strPageContent = string.Empty;

                return true;
            }
            catch (Exception objException)
            {
                // Any exception that is not handled lower down becomes
                // LinkGeneratedSystemException feedback and is logged through bsErrorHelper.
                double dblTimeTaken;
                string strStatus;
                bsWebExceptionHelper.HandleCustomException(bsWebExceptionHelper.CustomErrorCodes.LinkGeneratedSystemException, out strStatus,
                                                           out m_strPageFullLoadFeedback, out dblTimeTaken);
                m_dblPageFullLoadTime = dblTimeTaken;
                m_blnPageFullLoadTimeComplete = true;

                m_strPageContent = string.Empty;
                bsErrorHelper.LogError(objException);
                return false;
            }
        }

        /// <summary>
        /// Times a plain HTTP download of the whole body for content that is not opened in the
        /// browser.
        /// </summary>
        private void MeasureLoadTimeHTTPRequest()
        {

            Stopwatch objStopWatch = new Stopwatch();

            // Resets the completion flag and the time, so a failed run cannot leave an earlier
            // measurement behind.
            m_blnPageFullLoadTimeComplete = false;
            m_dblPageFullLoadTime = (double)bsUtilities.TimingStatus.Blank;

            // Unlike GetPageContent, no site base URI is passed when the request is built.
            HttpWebRequest objHTTPWebRequest = bsUtilities.GetHTTPRequestObject(m_objOptions, m_strPageURL, m_strPageRefererURL, -1, null);
            try
            {
                double dblTimeTaken;
                string strStatus;
                try
                {
                    using (WebResponse objHTTPWebResponse = objHTTPWebRequest.GetResponse())
                    {
                        using (Stream objReceiveStream = objHTTPWebResponse.GetResponseStream())
                        {
                            // Charset selection works as in GetPageContent: the text after
                            // "charset=" in the stored type, falling back to UTF-8.
                            Encoding objEncoding = null;
                            try
                            {
                                if (m_strPageContentType != null)
                                {
                                    Match objEncodingMatch = Regex.Match(m_strPageContentType, @"(?<=charset\=).*");
                                    if (objEncodingMatch.Success)
                                    {
                                        objEncoding = System.Text.Encoding.GetEncoding(objEncodingMatch.ToString());
                                    }
                                }
                            }
                            catch (Exception)
                            {
                                objEncoding = null;
                            }

                            if (objEncoding == null)
                            {
                                objEncoding = System.Text.Encoding.UTF8;
                            }

                            try
                            {
                                // Only reading the body is timed. The wait for GetResponse is not
                                // included.
                                objStopWatch.Start();
                                if (objReceiveStream != null)
                                {
                                    using (StreamReader objStreamReader = new StreamReader(objReceiveStream, objEncoding))
                                    {
                                        m_strPageContent = objStreamReader.ReadToEnd();
                                    }
                                }
                                objStopWatch.Stop();
                                m_dblPageFullLoadTime = objStopWatch.Elapsed.TotalSeconds;
                            }
                            catch (Exception)
                            {
                                // Any failure while reading is reported as a timeout, so the
                                // handler treats it the same way as a slow download.
                                throw new WebException(string.Empty, WebExceptionStatus.Timeout);
                            }
                            finally
                            {
                                objStopWatch.Stop();
                            }
                        }
                    }
                }
                catch (WebException objWebException)
                {
                    // The handler's time replaces the field directly, with no Blank check, because
                    // the field was reset at the start.
                    bsWebExceptionHelper.HandleException(objWebException, out strStatus, out m_strPageFullLoadFeedback, out dblTimeTaken,
                                                         m_objOptions.Scanning.Performance_LoadTimingTimeout, false, null);
                    m_dblPageFullLoadTime = dblTimeTaken;
                }
            }
            finally
            {
                // Runs before any exception outside WebException leaves this method and reaches
                // MeasureLoadTime's catch.
                m_blnPageFullLoadTimeComplete = true;
            }
        }

        /// <summary>
        /// Times reading a local file's full body for a file URL whose content type is not
        /// browseable.
        /// </summary>
        private void MeasureLoadTimeFileRequest()
        {

            Stopwatch objStopWatch = new Stopwatch();

            m_blnPageFullLoadTimeComplete = false;
            m_dblPageFullLoadTime = (double)bsUtilities.TimingStatus.Blank;

            FileWebRequest objFileWebRequest = bsUtilities.GetFILERequestObject(m_objOptions, m_strPageURL);
            try
            {
                double dblTimeTaken;
                string strStatus;

                try
                {
                    using (FileWebResponse objFileWebResponse = (FileWebResponse) objFileWebRequest.GetResponse())
                    {
                        using (Stream objReceiveStream = objFileWebResponse.GetResponseStream())
                        {
                            try
                            {
                                objStopWatch.Start();

                                // No encoding is given, so StreamReader uses its default of UTF-8
                                // with byte-order-mark detection.
                                using (StreamReader objStreamReader = new StreamReader(objReceiveStream))
                                {
                                   
                                    m_strPageContent = objStreamReader.ReadToEnd();
                                }

                                objStopWatch.Stop();

                                m_dblPageFullLoadTime = objStopWatch.Elapsed.TotalSeconds;
                                
                            }
                            catch (Exception)
                            {
                                // As in the HTTP version, any read failure is reported as a
                                // timeout.
                                throw new WebException(string.Empty, WebExceptionStatus.Timeout);
                            }
                            finally
                            {
                                objStopWatch.Stop();
                            }
                        }
                    }
                }
                catch (WebException objWebException)
                {
                    bsWebExceptionHelper.HandleException(objWebException, out strStatus, out m_strPageFullLoadFeedback, out dblTimeTaken,
                                                         m_objOptions.Scanning.Performance_LoadTimingTimeout, false, null);
                    m_dblPageFullLoadTime = dblTimeTaken;
                }
            }
            finally
            {
                m_blnPageFullLoadTimeComplete = true;
            }
        }

        /// <summary>
        /// Measures the full load time of the page in the browser.
        /// </summary>
        /// <param name="objBrowserWrapper"></param>
        private void MeasureLoadTimeBrowser(bsBrowserWrapper objBrowserWrapper)
        {

            // Completion is cleared first, and the finally block sets it again however the wrapper
            // call ends.
            m_blnPageFullLoadTimeComplete = false;

            try
            {
                try
                {
                    // The wrapper returns either seconds or a TimingStatus value, and that value
                    // is stored as it is.
                    m_dblPageFullLoadTime = objBrowserWrapper.MeasureLoadTime(m_strPageURL);
                    // A TimedOut return value from the wrapper is treated as a timeout and routed
                    // through the same WebException handling as the request-based timings.
                    if (m_dblPageFullLoadTime == (double)bsUtilities.TimingStatus.TimedOut)
                    {
                        throw new WebException(string.Empty, WebExceptionStatus.Timeout);
                    }
                }
                catch (WebException objWebException)
                {
                    string strStatus;
                    double dblTimeTaken;

                    // The handler's feedback and time replace what the wrapper returned, using the
                    // load timing timeout.
                    bsWebExceptionHelper.HandleException(objWebException, out strStatus, out m_strPageFullLoadFeedback, out dblTimeTaken,
                                                         m_objOptions.Scanning.Performance_LoadTimingTimeout, false, null);
                    m_dblPageFullLoadTime = dblTimeTaken;
                }
            }
            finally
            {
                m_blnPageFullLoadTimeComplete = true;
            }
        }

        #endregion
#endregion    

    }


}
