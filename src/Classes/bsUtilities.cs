/*
 * Collects the shared helpers of a desktop site scanner: file dialogs and process launching, URL
 * parsing and site-scope tests for crawled links, HTTP request setup, title and description
 * extraction from HTML, per-user registry switches for script and browser emulation, install-date
 * and edition checks, and small WinForms and grid helpers. Every member is static and stateless
 * except the compiled regexes at the end of the class, which the title, description and base-tag
 * readers share. The URL helpers are built to be chained: GetBaseURI gives the base that
 * FormatURLFullyQualified resolves links against, and the scope tests then compare the result with
 * the site's base URI. Most helpers swallow exceptions and return an empty string, null or false,
 * so callers have to test those results rather than catch. The licensing members depend on call
 * order, because reading the install date is what first writes the stored tick value that
 * GetApplicationFirstRun checks.
 */
using DevExpress.Export;
using DevExpress.XtraGrid.Export;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using HtmlAgilityPack;
using HtmlDocument = HtmlAgilityPack.HtmlDocument;
using Microsoft.Win32;
using SiteScan.Dialogs;
using SiteScan.Classes.Helpers;
using SiteScan.Resources.Strings;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Web;
using System.Text;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace SiteScan.Classes
{
    /// <summary>
    /// The class holds no instance state and cannot be instantiated, so every caller shares the
    /// same static regex fields; those are read-only in practice and only ever matched against.
    /// </summary>
    internal static class bsUtilities
    {
        public enum StatusControl
        {
            Scanning,
            Timing
        }

        public enum ProgressPanel
        {
            ResultsGrid,
            PreviewLists
        }

        public enum OptionsGroup
        {
            General,
            Scanning,
            Export,
            Licensing
        }

        /// <summary>
        /// The values are explicit, so the integer behind each member stays the same even if the
        /// members are reordered.
        /// </summary>
        public enum ActivePageRefresh
        {
            Full = 0,
            Properties = 1,
            Links = 2,
            Images = 3,
            Referers = 4
        }

        /// <summary>
        /// GetApplicationRP7 produces these values and GetApplicationEdition turns them into
        /// edition names. RP71 to RP73 come from a matched check code, RP79 while trial days
        /// remain, and RP70 in every other case; RP79 is 9 rather than 4.
        /// </summary>
        public enum RP7
        {
            RP70 = 0,
            RP71 = 1,
            RP72 = 2,
            RP73 = 3,
            RP79 = 9
        }

        /// <summary>
        /// SetIEVersion writes each member's integer unchanged as a DWORD, and GetIEVersion reads
        /// it back the same way, so it is the numbers that persist and not the names. A stored
        /// number that is not in this list still casts to the enum without error.
        /// </summary>
        public enum BrowserEmulation
        {
            IE11 = 11000,
            IE11F = 11001,
            IE10 = 10000,
            IE10F = 10001,
            IE9 = 9000,
            IE9F = 9999,
            IE8 = 8000,
            IE8F = 8888,
            IE7 = 7000
        }

        /// <summary>
        /// These negative values act as sentinels inside timing values held as doubles, since a
        /// real elapsed time is never negative. FormatToTwoDecimals turns four of them into text,
        /// and IsURLConnectable starts its check time at Blank.
        /// </summary>
        public enum TimingStatus
        {
            TimedOut = -1,
            Skipped = -2,
            Error = -3,
            Blank = -4,
            Undefined = -5
        }

        /// <summary>
        /// Flag bits passed straight through to AssocQueryString. Init_ByExeName and Open_ByExeName
        /// share 0x2, so combining the two adds nothing, and GetFileExtentionInfo only ever passes
        /// Verify.
        /// </summary>
        [Flags]
        public enum AssocF
        {
            Init_NoRemapCLSID = 0x1,
            Init_ByExeName = 0x2,
            Open_ByExeName = 0x2,
            Init_DefaultToStar = 0x4,
            Init_DefaultToFolder = 0x8,
            NoUserSettings = 0x10,
            NoTruncate = 0x20,
            Verify = 0x40,
            RemapRunDll = 0x80,
            NoFixUps = 0x100,
            IgnoreBaseClass = 0x200
        }

        /// <summary>
        /// Selects which association string AssocQueryString returns. Numbering starts at 1 and the
        /// remaining members follow in order, so Executable is 2; DisplayHelp, through
        /// GetFileExtentionInfo, is the only user here.
        /// </summary>
        public enum AssocStr
        {
            Command = 1,
            Executable,
            FriendlyDocName,
            FriendlyAppName,
            NoOpen,
            ShellNewValue,
            DDECommand,
            DDEIfExec,
            DDEApplication,
            DDETopic
        }

        /// <summary>
        /// These are the value name and the two data strings used under the zone key by
        /// DisableJavaScript and EnableJavaScript. They are strings so that GetJavaScriptEnabled
        /// can use them as switch labels against the registry value after it has been read back
        /// through ToString.
        /// </summary>
        private const string DWORD_FOR_ACTIVE_SCRIPTING = "1400";
        private const string DWORD_VALUE_FOR_DISABLED = "3";
        private const string DWORD_VALUE_FOR_ENABLED = "0";

        /// <summary>
        /// Filter strings in the description|pattern form that file dialogs expect, passed as
        /// strFileTypeFilter to the dialog helpers below. The fields are static but not readonly,
        /// so any caller can replace them at run time.
        /// </summary>
        public static class DialogFileType
        {
            public static string XLSX = "Excel 2007+ files (*.xlsx)|*.xlsx";
            public static string XLS = "Excel files (*.xls)|*.xls";
            public static string CSV = "Comma Separated files (*.csv)|*.csv";
            public static string PDF = "PDF files (*.pdf)|*.pdf";
            public static string TXT = "Text files (*.txt)|*.txt";
            public static string XML = "SiteScan Results (*.xml)|*.xml";
        }

        public static class ControlState
        {
            public static object Ready = null;
            public static object NotReady = 1;
        }

        #region Public Functions

        /// <summary>
        /// pcchOut carries the buffer size in characters into the call and the required size back
        /// out, which is what lets GetFileExtentionInfo size its buffer with a first call that
        /// passes no buffer.
        /// </summary>
        [DllImport("Shlwapi.dll", EntryPoint = "AssocQueryString", CharSet = CharSet.Unicode)]
        public static extern uint AssocQueryString(AssocF flags, AssocStr str, string pszAssoc, string pszExtra, [Out] StringBuilder pszOut, ref uint pcchOut);

        /// <summary>
        /// Any exception from the check is swallowed and reported as false, so a path that cannot
        /// be examined looks exactly like a missing file; StartFileFromDisk relies on this for its
        /// existence test.
        /// </summary>
        public static bool FileExists(string strFilePath)
        {
            bool blnFileReturn = false;

            try
            {
                blnFileReturn = File.Exists(strFilePath);
            }
            catch { }

            return blnFileReturn;
        }

        #region File Dialogs

        /// <summary>
        /// Shows a save dialog that asks before overwriting and has no preset folder, and uses the
        /// title "Save Results" when no caption is given. It returns the chosen path, or an empty
        /// string for any result other than OK, so callers test for empty rather than null.
        /// </summary>
        public static string GetExportAsFilePath(string strFileTypeFilter, string strDefaultFileName = null, string strDialogCaption = null)
        {
            SaveFileDialog objSaveFileDialog = new SaveFileDialog() {
                Filter = strFileTypeFilter,
                FileName = strDefaultFileName,
                OverwritePrompt = true
            };
            objSaveFileDialog.Title = (!string.IsNullOrEmpty(strDialogCaption) ? strDialogCaption : "Save Results");
            DialogResult objResult = objSaveFileDialog.ShowDialog();
            switch (objResult)
            {
                case DialogResult.OK:
                    {
                        return objSaveFileDialog.FileName;
                    }
                default:
                    {
                        return string.Empty;
                    }
            }
        }

        /// <summary>
        /// Follows the same flow as GetExportAsFilePath, except that the caption is applied exactly
        /// as given, with no fallback title.
        /// </summary>
        public static string GetExportActivePageDetails(string strFileTypeFilter, string strDefaultFileName = null, string strDialogCaption = null)
        {
            SaveFileDialog objSaveFileDialog = new SaveFileDialog() {
                Filter = strFileTypeFilter,
                FileName = strDefaultFileName,
                OverwritePrompt = true
            };
            objSaveFileDialog.Title = strDialogCaption;
            DialogResult objResult = objSaveFileDialog.ShowDialog();
            switch (objResult)
            {
                case DialogResult.OK:
                    {
                        return objSaveFileDialog.FileName;
                    }
                default:
                    {
                        return string.Empty;
                    }
            }
        }

        /// <summary>
        /// Behaves like GetExportAsFilePath but opens in the results folder, which
        /// GetApplicationResultsPath creates first if it is missing.
        /// </summary>
        public static string GetSaveAsFilePath(string strFileTypeFilter, string strDefaultFileName = null, string strDialogCaption = null)
        {
            string strCurrentResultsPath = bsUtilities.GetApplicationResultsPath();
            SaveFileDialog objSaveFileDialog = new SaveFileDialog() {
                Filter = strFileTypeFilter,
                InitialDirectory = strCurrentResultsPath,
                FileName = strDefaultFileName,
                OverwritePrompt = true
            };
            objSaveFileDialog.Title = (!string.IsNullOrEmpty(strDialogCaption) ? strDialogCaption : "Save Results");
            DialogResult objResult = objSaveFileDialog.ShowDialog();
            switch (objResult)
            {
                case DialogResult.OK:
                    {
                        return objSaveFileDialog.FileName;
                    }
                default:
                    {
                        return string.Empty;
                    }
            }
        }

        /// <summary>
        /// Open dialog filtered by strFileTypeFilter and starting in the results folder. The second
        /// parameter is never applied to the dialog, and the method returns an empty string unless
        /// the user presses OK.
        /// </summary>
        public static string GetLoadFilePath(string strFileTypeFilter, string strDefaultFileName = null)
        {
            string strCurrentResultsPath = bsUtilities.GetApplicationResultsPath();
            OpenFileDialog objLoadFileDialog = new OpenFileDialog() {
                InitialDirectory = strCurrentResultsPath,
                Filter = strFileTypeFilter
            };
            DialogResult objResult = objLoadFileDialog.ShowDialog();
            switch (objResult)
            {
                case DialogResult.OK:
                    {
                        return objLoadFileDialog.FileName;
                    }
                default:
                    {
                        return string.Empty;
                    }
            }
        }

        #endregion

        #region Utilities

        /// <summary>
        /// Normalises a user-typed list of extensions into dotted forms. For example, "*.jpg;
        /// png,..gif" loses its whitespace, collapses the double dot, drops the star and turns the
        /// semicolon into a comma, giving ".jpg,png,.gif", which then becomes [".jpg", ".gif",
        /// ".png"]. Null or empty input returns an empty list.
        /// </summary>
        public static List<string> GetFileExtensionListFromCSV(string strCSVText)
        {
            List<string> lstFileExtensionList = new List<string>();

            if (string.IsNullOrEmpty(strCSVText))
            {
                return lstFileExtensionList;
            }

            string strCheckString = strCSVText;
            // Only commas at the very ends are trimmed, and this happens before whitespace is
            // removed, so a comma that sits behind a leading space survives this step.
            strCheckString = strCheckString.Trim(new char[] {
                ','
            });
            strCheckString = Regex.Replace(strCheckString, @"\s+", "");
            strCheckString = Regex.Replace(strCheckString, @"\.\.+", ".");
            // Wildcard stars are dropped entirely, which turns "*.pdf" into ".pdf" and a bare "*"
            // into an empty entry.
            strCheckString = Regex.Replace(strCheckString, @"\*+", "");
            strCheckString = Regex.Replace(strCheckString, @";", ",");
            List<string> lstFileExtensions = strCheckString.Split(new char[] {
                ','
            }).ToList();
            // Entries that already start with a dot come first and undotted ones follow, so the
            // result does not keep the input order; duplicates are not removed.
            List<string> lstExtensionsWithDot = lstFileExtensions.Where(x => x.StartsWith("."))
                .Select(x => x)
                .ToList();
            // An empty entry, such as one left between two adjacent commas, does not start with a
            // dot and so comes out here as a lone ".".
            List<string> lstExtensionsWithoutDot = lstFileExtensions.Where(x => !x.StartsWith("."))
                .Select(x => "." + x)
                .ToList();
            lstFileExtensionList = lstFileExtensionList.Concat(lstExtensionsWithDot).Concat(lstExtensionsWithoutDot).ToList();

            return lstFileExtensionList;
        }

        /// <summary>
        /// Null or empty input gives an empty string. Otherwise Path.GetFileName returns the part
        /// after the last directory separator, so "C:\r\out.xlsx" gives "out.xlsx".
        /// </summary>
        public static string GetFileNameFromPath(string strFilePath)
        {
            string strFileName = string.Empty;
            if (string.IsNullOrEmpty(strFilePath))
            {
                return strFileName;
            }

            strFileName = Path.GetFileName(strFilePath);
            return strFileName;
        }

        /// <summary>
        /// Starts a local file or an http(s) address and returns the started Process, or null when
        /// the path is empty or the local file is not found. A missing file shows a warning;
        /// exceptions thrown by Start are not caught here and reach the caller.
        /// </summary>
        public static Process StartFileFromDisk(string strFilePath)
        {
            if (string.IsNullOrEmpty(strFilePath))
            {
                return null;
            }

            // The prefix test is case-insensitive and also covers https, so web addresses skip the
            // local existence check.
            if (!strFilePath.ToLower().StartsWith("http"))
            {
                if (bsUtilities.FileExists(strFilePath) == false)
                {
                    bsErrorHelper.DisplayError(bsErrorResx.system_startfilefromdisk_failed, bsErrorHelper.ErrorLevel.Warning);
                    return null;
                }
            }

            Process objProcess = new Process();
            objProcess.StartInfo.FileName = strFilePath;
            objProcess.EnableRaisingEvents = false;

            objProcess.Start();

            return objProcess;
        }

        /// <summary>
        /// Opens an address by handing it to Process.Start as the file name. Any failure is
        /// reported as a warning and not rethrown, and no process handle is returned.
        /// </summary>
        public static void StartURL(string strURL)
        {
            if (string.IsNullOrEmpty(strURL))
            {
                return;
            }

            try
            {
                Process objProcess = new Process() {
                    StartInfo = {
                        FileName = strURL
                    },
                    EnableRaisingEvents = false
                };

                objProcess.Start();
            }
            catch
            {
                bsErrorHelper.DisplayError(bsErrorResx.system_starturl_failed, bsErrorHelper.ErrorLevel.Warning);
            }
        }

        /// <summary>
        /// Runs strApplication with the file path quoted at the end of the argument line. With
        /// strArguments "/A page=3" and the path C:\h.pdf, the arguments become /A page=3
        /// "C:\h.pdf". It returns null only when the file path is empty, and start failures are
        /// thrown to the caller, which DisplayHelp catches in order to fall back.
        /// </summary>
        public static Process StartFileFromDisk(string strApplication, string strFilePath, string strArguments = "")
        {
            if (string.IsNullOrEmpty(strFilePath))
            {
                return null;
            }

            string strArgs = string.Empty;

            if (!string.IsNullOrEmpty(strArguments))
            {
                strArgs = strArguments + " \"" + strFilePath + "\"";
            }
            else
            {
                strArgs = "\"" + strFilePath + "\"";
            }

            Process objProcess = new Process();
            objProcess.StartInfo.FileName = strApplication;
            objProcess.StartInfo.Arguments = strArgs;
            objProcess.EnableRaisingEvents = false;

            objProcess.Start();

            return objProcess;
        }

        /// <summary>
        /// Starts a path or address and returns the process, or null for empty input. Any start
        /// failure shows the help-failed warning and returns null instead of throwing, so callers
        /// such as DisplayHTMLHelp never see the exception.
        /// </summary>
        public static Process StartItemFromDisk(string strItemPath)
        {
            if (string.IsNullOrEmpty(strItemPath))
            {
                return null;
            }

            Process objProcess = null;
            try
            {
                objProcess = new Process();
                objProcess.StartInfo.FileName = strItemPath;
                objProcess.EnableRaisingEvents = false;

                objProcess.Start();
            }
            catch
            {
                bsErrorHelper.DisplayError(bsErrorResx.help_displayhelp_failed, bsErrorHelper.ErrorLevel.Warning);
                return null;
            }

            return objProcess;
        }

        /// <summary>
        /// Uses the usual two-call pattern: the first call with a null buffer only reports the
        /// needed length in pcchOut, and the second fills a StringBuilder of that length. Any
        /// exception gives an empty string, and DisplayHelp treats an empty string as meaning no
        /// associated reader.
        /// </summary>
        public static string GetFileExtentionInfo(AssocStr assocStr, string doctype)
        {
            try
            {
                uint pcchOut = 0;

                AssocQueryString(AssocF.Verify, assocStr, doctype, null, null, ref pcchOut);
                StringBuilder pszOut = new StringBuilder((int)pcchOut);

                AssocQueryString(AssocF.Verify, assocStr, doctype, null, pszOut, ref pcchOut);

                return pszOut.ToString();
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Turns a timing value into display text. The sentinels -4, -1, -2 and -3 become "",
        /// "Timed Out", "Skipped" and "Error"; any other value is rounded and printed with two
        /// decimals, so 3.14159 gives "3.14" and Undefined (-5) gives "-5.00".
        /// </summary>
        public static string FormatToTwoDecimals(double dblTimingValue)
        {
            string strFormattedValue = TimingStatus.Undefined.ToString();

            // The sentinel tests compare the double exactly with each enum's integer, so only
            // exact values such as -1.0 match; a value like -1.0001 falls through to numeric
            // formatting.
            if (dblTimingValue == (int)TimingStatus.Blank)
            {
                strFormattedValue = "";
                return strFormattedValue;
            }

            if (dblTimingValue == (int)TimingStatus.TimedOut)
            {
                strFormattedValue = "Timed Out";
                return strFormattedValue;
            }

            if (dblTimingValue == (int)TimingStatus.Skipped)
            {
                strFormattedValue = "Skipped";
                return strFormattedValue;
            }

            if (dblTimingValue == (int)TimingStatus.Error)
            {
                strFormattedValue = "Error";
                return strFormattedValue;
            }

            // The {0:F2} format uses the current culture, so the decimal separator follows the
            // user's locale, for example "3,14" under a comma culture.
            strFormattedValue = string.Format("{0:F2}", Math.Round(dblTimingValue, 2));
            return strFormattedValue;
        }

        /// <summary>
        /// The comparison is culture-aware and ignores case; two nulls compare equal, and null
        /// against any string does not.
        /// </summary>
        public static bool StringEquals(string strString1, string strString2)
        {
            return string.Equals(strString1, strString2, StringComparison.CurrentCultureIgnoreCase);
        }

        /// <summary>
        /// Builds a GET request for an absolute URI and returns null when the URL does not parse.
        /// The cast only succeeds when WebRequest.Create yields a file request, that is for file
        /// URIs; an http address throws InvalidCastException here, which is logged, and the method
        /// then returns null.
        /// </summary>
        public static FileWebRequest GetFILERequestObject(bsOptions objOptions, string strPageURL)
        {
            FileWebRequest objWebReqeust = null;
            try
            {
                // Ensure the URL is valid
                Uri uriResult;
                bool blnIsValidUrl = Uri.TryCreate(strPageURL, UriKind.Absolute, out uriResult);
                if (!blnIsValidUrl)
                {
                    // The URL is unformatted or invalid so return null
                    return null;
                }

                // Create a new request to the URL
                // http://msdn.microsoft.com/en-us/library/system.net.httpwebrequest(v=vs.110).aspx
                objWebReqeust = (FileWebRequest)WebRequest.Create(uriResult);

                // Ensure the request headers that we are interested in are set correctly.
                objWebReqeust.Method = "GET";
                objWebReqeust.ContentType = "application/x-www-form-urlencoded";
                // The body-load timeout is the only timeout set here, unlike the HTTP builder,
                // which uses the separate response timeout.
                objWebReqeust.Timeout = objOptions.Scanning.Settings_ResponseTimingBodyLoadTimeout;

                // Attempt to ensure the request does not fail due to proxies
                // http://stackoverflow.com/questions/894773/httpwebrequest-is-the-underlying-connection-closed-or-other-problems-after-mult
                if (objOptions.Scanning.Settings_UseDefaultProxy)
                {
                    if (objWebReqeust.Proxy != null)
                    {
                        objWebReqeust.Proxy.Credentials = CredentialCache.DefaultCredentials;
                    }
                }

                // Ensure the request is allowed to pass through the current credentials
                objWebReqeust.Credentials = CredentialCache.DefaultCredentials;
            }
            catch (Exception ex)
            {
                // The web request could not be formulated
                // http://msdn.microsoft.com/en-us/library/system.net.httpwebrequest(v=vs.110).aspx
                bsErrorHelper.LogError(ex);
            }
            return objWebReqeust;
        }

        /// <summary>
        /// Builds a configured GET request, or returns null when the page URL is not absolute. If a
        /// later step throws, the error is logged and the method returns the request as far as it
        /// had been configured, which is still non-null if WebRequest.Create itself succeeded.
        /// </summary>
        public static HttpWebRequest GetHTTPRequestObject(bsOptions objOptions, string strPageURL, string strRefererURL = "", int intMinTimeOut = -1, Uri uriBaseUri = null)
        {
            HttpWebRequest objWebReqeust = null;
            try
            {
                Uri uriResult, uriReferrer;
                string strReferrerURL = string.Empty;
                
                // Ensure the URL is valid
                bool blnIsValidUrl = Uri.TryCreate(strPageURL, UriKind.Absolute, out uriResult);
                bool blnIsValidReferrer = Uri.TryCreate(strRefererURL, UriKind.Absolute, out uriReferrer);
                // The caller can only raise the timeout, never lower it. With a setting of 5000
                // and intMinTimeOut 15000 the timeout is 15000, and the default of -1 leaves the
                // setting in force.
                int intTimeoutValue = Math.Max(objOptions.Scanning.Settings_ResponseTimingTimeout, intMinTimeOut);
                if (!blnIsValidUrl)
                {
                    // The URL is unformatted or invalid so return null
                    return null;
                }

                // An empty or relative referrer leaves strReferrerURL empty, so the Referer header
                // is set to an empty value.
                if (blnIsValidReferrer)
                {
                    strReferrerURL = uriReferrer.AbsoluteUri;
                }

                // Create a new request to the URL
                // http://msdn.microsoft.com/en-us/library/system.net.httpwebrequest(v=vs.110).aspx
                objWebReqeust = (HttpWebRequest)WebRequest.Create(uriResult);

                // Ensure the request headers that we are interested in are set correctly.
                objWebReqeust.Method = "GET";
                objWebReqeust.AllowAutoRedirect = true;
                // Redirects are followed automatically up to the configured limit, so the response
                // belongs to the final address, which IsURLConnectable then reads back from the
                // request's Address.
                objWebReqeust.MaximumAutomaticRedirections = objOptions.Scanning.Settings_ResponseTimingMaximumRedirections;
                objWebReqeust.ContentType = "application/x-www-form-urlencoded";
                objWebReqeust.Timeout = intTimeoutValue;
                // ReadWriteTimeout bounds each read of the response body, while Timeout covers
                // getting the response itself.
                objWebReqeust.ReadWriteTimeout = objOptions.Scanning.Settings_ResponseTimingBodyLoadTimeout;

                // Set required HTTP Headers
                objWebReqeust.Accept = "text/html, application/xhtml+xml, */*";
                objWebReqeust.Headers.Add(HttpRequestHeader.AcceptLanguage, "en-GB");
                objWebReqeust.Referer = strReferrerURL;
                objWebReqeust.UserAgent = @"Mozilla/5.0 (compatible; SiteScan SEO Spider/2.0;  http://www.vendor.example/sitescan/)";

                // Attempt to ensure the HTTP headers are sent correctly
                objWebReqeust.ServicePoint.UseNagleAlgorithm = true;
                // ServicePoint objects are shared per host, so turning off Nagle's algorithm and
                // Expect: 100-continue here affects every request to the same host, not only this
                // one.
                objWebReqeust.ServicePoint.Expect100Continue = false;

                // Attempt to ensure the request does not fail due to proxies
                // http://stackoverflow.com/questions/894773/httpwebrequest-is-the-underlying-connection-closed-or-other-problems-after-mult
                if (objOptions.Scanning.Settings_UseDefaultProxy)
                {
                    // Only the default proxy's credentials are changed here. The else branch sets
                    // Proxy to null, which sends the request directly and bypasses any configured
                    // proxy.
                    objWebReqeust.Proxy.Credentials = CredentialCache.DefaultCredentials;
                }
                else
                {
                    objWebReqeust.Proxy = null;
                }

                // Ensure the request is allowed to pass through the current credentials
                objWebReqeust.UseDefaultCredentials = true;
                objWebReqeust.Credentials = CredentialCache.DefaultCredentials;

                // Attempt to solve the 'WebException: Underlying connection closed: Unexpected error on a send' issue
                // http://forums.asp.net/post/1200796.aspx
                // http://help.appveyor.com/discussions/problems/319-permissiondenied-content-downloads-webrequest-webexception
                if (uriBaseUri != null)
                {
                    // Requests outside the site's domain get keep-alive turned off both on the
                    // request and on the TCP connection of its shared ServicePoint; in-site
                    // requests keep the default connection reuse.
                    bool blnIsURLInSite = IsURLInSiteBaseDomain(uriResult.AbsoluteUri, uriBaseUri);
                    if (!blnIsURLInSite)
                    {
                        objWebReqeust.ServicePoint.SetTcpKeepAlive(enabled: false, keepAliveTime: 0, keepAliveInterval: 0);
                        objWebReqeust.KeepAlive = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // The web request could not be formulated
                // http://msdn.microsoft.com/en-us/library/system.net.httpwebrequest(v=vs.110).aspx
                bsErrorHelper.LogError(ex);
            }

            return objWebReqeust;
        }

        /// <summary>
        /// Fetches the URL and returns its Content-Type header in lower case, for example
        /// "text/html; charset=utf-8", or null when no request could be built or a WebException
        /// occurs. Other exception types are not caught and reach the caller.
        /// </summary>
        public static string GetURLContentType(bsOptions objOptions, string strPageURL)
        {
            string strContentType = null;

            try
            {
                HttpWebRequest objWebRequest = GetHTTPRequestObject(objOptions, strPageURL);
                if (objWebRequest == null)
                {
                    return strContentType;
                }

                // http://msdn.microsoft.com/en-us/library/system.net.httpwebresponse.aspx
                using (var objHttpWebResponse = (HttpWebResponse)objWebRequest.GetResponse())
                {
                    using (var objStream = objHttpWebResponse.GetResponseStream())
                    {
                        strContentType = objHttpWebResponse.ContentType.ToLower() ?? objHttpWebResponse.ContentType;
                    }
                }
            }
            catch (System.Net.WebException ex)
            {
            }

            return strContentType;
        }

        /// <summary>
        /// Prefers a base element in the page content, resolved against the page URL, and falls
        /// back to the directory part of the page URL itself.
        /// </summary>
        public static Uri GetBaseURI(string strPageURL, string strPageContent = null)
        {
            Uri uriResult = null;

            if ((uriResult == null) && !string.IsNullOrEmpty(strPageContent))
            {
                uriResult = GetBaseURIFromBaseTag(strPageContent, strPageURL);
            }

            if (uriResult == null)
            {
                uriResult = GetBaseURIFromURL(strPageURL);
            }

            return uriResult;
        }

        private static Uri GetBaseURIFromURL(string strPageURL)
        {
            Uri uriResult = null;
            if (string.IsNullOrEmpty(strPageURL))
            {
                return uriResult;
            }

            // The URL is decoded before parsing, and the Uri constructor is outside the try, so a
            // relative or malformed URL throws to the caller instead of returning null.
            Uri uri = new Uri(HttpUtility.UrlDecode(strPageURL));
            string strPageScheme = uri.Scheme;
            string strPageHost = uri.Host;
            string strPageLocalPath = uri.LocalPath;
            string strClippedPath = strPageLocalPath;
            string strPagePort = string.Empty;
            string strPageFileName = string.Empty;
            if (!uri.IsDefaultPort)
            {
                strPagePort = ":" + uri.Port.ToString(CultureInfo.InvariantCulture);
            }

            try
            {
                strPageFileName = GetFileNameFromURL(strPageURL);
                if (!string.IsNullOrEmpty(strPageFileName))
                {
                    strClippedPath = strPageLocalPath.Replace(strPageFileName, string.Empty);
                }
            }
            catch (Exception ex)
            {
                bsErrorHelper.LogError(ex);
            }

            string strBaseUrlString = strPageScheme + "://" + strPageHost + strPagePort + strClippedPath;
            uriResult = new Uri(strBaseUrlString);

            return uriResult;
        }

        private static Uri GetBaseURIFromBaseTag(string strPageContent, string strPageURL)
        {
            Uri uriResult = null;
            if (string.IsNullOrEmpty(strPageContent))
            {
                return uriResult;
            }

            Match rgxBaseMatch = m_rgxBaseExtractor.Match(strPageContent);

            if (rgxBaseMatch.Success)
            {
                // A relative base address is resolved against the page's own URL.
                uriResult = new Uri(new Uri(strPageURL), rgxBaseMatch.Groups["url"].ToString());
            }

            return uriResult;
        }

        /// <summary>
        /// Returns the last path segment only when it has an extension, so /a/b.html gives "b.html"
        /// while /a/b gives "". The URL is decoded and parsed by the Uri constructor outside the
        /// try, so a relative URL throws to the caller.
        /// </summary>
        public static string GetFileNameFromURL(string strPageURL)
        {
            string strPageFileName = string.Empty;
            string strPageFileExtension;

            if (string.IsNullOrEmpty(strPageURL))
            {
                return strPageFileName;
            }

            Uri uri = new Uri(HttpUtility.UrlDecode(strPageURL));
            string strPageLocalPath = uri.LocalPath;

            if (string.IsNullOrEmpty(strPageLocalPath))
            {
                return strPageFileName;
            }

            try
            {
                strPageFileExtension = Path.GetExtension(strPageLocalPath);
                if (!string.IsNullOrEmpty(strPageFileExtension))
                {
                    strPageFileName = Path.GetFileName(strPageLocalPath);
                }
            }
            catch (Exception ex)
            {
            }

            return strPageFileName;
        }

        public static string GetFileExtensionFromURL(string strPageURL)
        {
            string strPageFileExtension = string.Empty;
            bool blnIsParsingError = false;

            if (string.IsNullOrEmpty(strPageURL))
            {
                return strPageFileExtension;
            }

            strPageURL = HttpUtility.UrlDecode(strPageURL);

            Uri uriResult;
            bool blnIsValidUrl = Uri.TryCreate(strPageURL, UriKind.Absolute, out uriResult);
            if (!blnIsValidUrl)
            {
                return strPageFileExtension;
            }

            if (string.IsNullOrEmpty(uriResult.LocalPath))
            {
                return strPageFileExtension;
            }

            try
            {
                strPageFileExtension = Path.GetExtension(uriResult.LocalPath);
            }
            catch (Exception ex)
            {
                blnIsParsingError = true;
            }

            try
            {
                if (blnIsParsingError)
                {
                    // This fallback runs only when Path.GetExtension threw, for example on
                    // characters it rejects. It takes the text after the last dot instead, so
                    // /a/b.tar.gz gives ".gz".
                    string[] arrPageFilePathItems = uriResult.LocalPath.Split('.');
                    strPageFileExtension = "." + arrPageFilePathItems[arrPageFilePathItems.Length - 1];
                }
            }
            catch (Exception ex)
            {
            }

            return strPageFileExtension;
        }

        public static bool IsURLAnAnchor(string strURL)
        {
            bool blnIsSchemeInList = false;
            try
            {
                string[] arrSplitURL = strURL.ToLower().Split('/');
                blnIsSchemeInList = arrSplitURL.Any(strFragment => strFragment.StartsWith("#"));
            }
            catch
            {
            }

            return blnIsSchemeInList;
        }

        /// <summary>
        /// Only the page scheme is lower-cased and compared for exact equality, so list entries
        /// must already be lower case; an "HTTP" entry never matches.
        /// </summary>
        public static bool IsSchemeInAllowedSchemes(string strPageScheme, List<string> a_strAllowedSchemes)
        {
            bool blnIsSchemeInList = false;
            if (string.IsNullOrEmpty(strPageScheme))
            {
                return blnIsSchemeInList;
            }

            try
            {
                if ((a_strAllowedSchemes == null) || (a_strAllowedSchemes.Count <= 0))
                {
                    return blnIsSchemeInList;
                }

                blnIsSchemeInList = a_strAllowedSchemes.Any(s => strPageScheme.ToLower().Equals(s));
            }
            catch
            {
            }

            return blnIsSchemeInList;
        }

        /// <summary>
        /// Picks display text for a link node in this order: its non-empty inner text, else the alt
        /// attribute of its first child (typically an image), else its own alt attribute. The
        /// result is trimmed and HTML-decoded, so "&amp;amp; more" becomes "&amp; more", and null
        /// gives "".
        /// </summary>
        public static string GetHTMLNodeText(HtmlNode objNode)
        {
            string strHtmlNodeText = string.Empty;
            if (objNode == null)
            {
                return strHtmlNodeText;
            }

            bool blnHtmlNodeTextFound = false;

            #region Identify the anchor

            #region Anchor without inner content

            try
            {
                if (!blnHtmlNodeTextFound && !string.IsNullOrEmpty(objNode.InnerText))
                {
                    strHtmlNodeText = objNode.InnerText;
                    blnHtmlNodeTextFound = true;
                }
            }
            catch
            { }

            #endregion Anchor without inner content

            #region Anchor with inner content/children - presumably an image

            try
            {
                if (!blnHtmlNodeTextFound && objNode.HasChildNodes)
                {
                    // Only the first child is examined. If that child has no alt attribute the
                    // result is empty, yet the search still counts as found and stops here.
                    HtmlNode objChildNode = objNode.ChildNodes[0];
                    strHtmlNodeText = objChildNode.GetAttributeValue("alt", string.Empty);
                    blnHtmlNodeTextFound = true;
                }

                if (!blnHtmlNodeTextFound)
                {
                    strHtmlNodeText = objNode.GetAttributeValue("alt", string.Empty);
                    blnHtmlNodeTextFound = true;
                }
            }
            catch
            { }

            #endregion Anchor with inner content/children - presumably an image

            #endregion Identify the anchor

            if (!string.IsNullOrEmpty(strHtmlNodeText))
            {
                strHtmlNodeText = HttpUtility.HtmlDecode(strHtmlNodeText.Trim());
            }

            return strHtmlNodeText;
        }

        /// <summary>
        /// Matches by substring after lower-casing the page type and trimming each entry, so
        /// "text/html; charset=utf-8" matches an entry " text/html". Entries are not lower-cased,
        /// and a null list throws because there is no try here.
        /// </summary>
        public static bool IsContentTypeInAllowedContentTypes(string strPageContentType, List<string> a_strAllowedContentTypes)
        {
            bool blnIsAllowedContentType = false;
            if (string.IsNullOrEmpty(strPageContentType))
            {
                return false;
            }

            foreach (string strEligibleContentType in a_strAllowedContentTypes)
            {
                if (strPageContentType.ToLower().Contains(strEligibleContentType.Trim()))
                {
                    blnIsAllowedContentType = true;
                    break;
                }
            }

            return blnIsAllowedContentType;
        }

        /// <summary>
        /// Reports true unless the URL's extension exactly matches an entry. The comparison is
        /// case-sensitive and includes the dot, so the list should hold forms like ".pdf" as
        /// produced by GetFileExtensionListFromCSV. A null list throws inside the try and makes
        /// every URL count as allowed.
        /// </summary>
        public static bool IsURLExtensionAllowed(string strURL, List<string> a_strExcludedExtensions)
        {
            bool blnURLExtensionExcluded = false;
            if (string.IsNullOrEmpty(strURL))
            {
                return false;
            }

            try
            {
                string strPageFileExtension = GetFileExtensionFromURL(strURL);
                blnURLExtensionExcluded = (a_strExcludedExtensions.Exists(r => r == strPageFileExtension));
            }
            catch
            {
            }

            return (!blnURLExtensionExcluded);
        }

        public static bool IsURLInNavigableSchemes(string strURL, IEnumerable<string> a_strNavigableSchemes)
        {
            bool blnIsURLNavigable = false;
            if (string.IsNullOrEmpty(strURL))
            {
                return false;
            }

            try
            {
                blnIsURLNavigable = a_strNavigableSchemes.Any(s => strURL.ToLower().StartsWith(s));
            }
            catch
            {
            }

            return blnIsURLNavigable;
        }

        /// <summary>
        /// Returns the lower-cased text before the first colon whenever the URL contains one, so
        /// "mailto:x@y" gives "mailto" and "page.html" gives "". A null URL throws inside the try
        /// and gives "".
        /// </summary>
        public static string GetURLScheme(string strURL)
        {
            string strScheme = string.Empty;
            try
            {
                string[] arrURLParts = strURL.Split(':');
                if (arrURLParts.Length >= 2)
                {
                    strScheme = arrURLParts[0].ToLower();
                }
            }
            catch
            {
            }

            return strScheme;
        }

        /// <summary>
        /// Only surrounding whitespace is removed; null or empty input is returned unchanged.
        /// </summary>
        public static string GetCleanUrl(string strURL)
        {
            string strReturnURL = strURL;
            if (string.IsNullOrEmpty(strURL))
            {
                return strReturnURL;
            }

            try
            {
                strReturnURL = strURL.Trim();
            }
            catch
            {
            }

            return strReturnURL;
        }

        public static string GetStrippedUrl(string strURL)
        {
            string strReturnURL = strURL;
            if (string.IsNullOrEmpty(strURL))
            {
                return strReturnURL;
            }

            try
            {
                Uri objURI;

                if (Uri.TryCreate(strURL, UriKind.Absolute, out objURI))
                {
                    // mailto and javascript URIs are returned exactly as given, because rebuilding
                    // them from the authority and path would lose their content.
                    if ((objURI.Scheme == "mailto") || (objURI.Scheme == "javascript"))
                    {
                        return strReturnURL;
                    }

                    strReturnURL = string.Format(
                        "{0}{1}{2}{3}",
                        objURI.Scheme,
                        Uri.SchemeDelimiter,
                        objURI.Authority,
                        objURI.AbsolutePath);
                    return strReturnURL;
                }

                // For non-absolute input the string is cut at the first '?', or failing that at
                // the first '#'. A mark at position 0 is not cut, so "?a=1" comes back unchanged.
                int intQueryStringPos = 0;
                intQueryStringPos = strURL.IndexOf("?");
                if (intQueryStringPos > 0)
                {
                    strReturnURL = strURL.Substring(0, intQueryStringPos);
                    return strReturnURL;
                }

                intQueryStringPos = strURL.IndexOf("#");
                if (intQueryStringPos > 0)
                {
                    strReturnURL = strURL.Substring(0, intQueryStringPos);
                    return strReturnURL;
                }
            }
            catch
            { }

            return strReturnURL;
        }

        public static bool FormatURLFullyQualified(Uri uriPageBaseURI, string strRelativeURL, out string strFormattedURL)
        {
            bool blnURLFormatted = false;

            try
            {
                if (string.IsNullOrEmpty(strRelativeURL))
                {
                    strFormattedURL = null;

                    return blnURLFormatted;
                }

                // Decode the URL so that it can be parsed and amended if required
                try
                {
                    // The href is decoded before it is resolved, so an encoded %2F becomes a real
                    // '/' and takes part in path resolution.
                    strRelativeURL = HttpUtility.UrlDecode(strRelativeURL);
                }
                catch
                {
                    strRelativeURL = HttpUtility.HtmlDecode(strRelativeURL);
                }


                // Make a URL from the href
                Uri uriHrefResult;
                blnURLFormatted = Uri.TryCreate(uriPageBaseURI, strRelativeURL, out uriHrefResult);
                if (blnURLFormatted)
                {
                    // Decode the fully qualified URL
                    strFormattedURL = HttpUtility.UrlDecode(uriHrefResult.AbsoluteUri);
                }
                else
                {
                    // When resolution fails the decoded href is still returned through the out
                    // value and the result is false, so callers get text either way.
                    strFormattedURL = HttpUtility.UrlDecode(strRelativeURL);
                }
            }
            catch
            {
                strFormattedURL = strRelativeURL;
                blnURLFormatted = false;
            }

            return blnURLFormatted;
        }

        public static bool IsURLInSiteBaseURI(string strPageURL, Uri uriSiteBaseURI)
        {
            bool blnIsURLInSite = false;
            if (uriSiteBaseURI == null)
            {
                return blnIsURLInSite;
            }

            try
            {
                // Ensure the URL is valid
                Uri uriResult;
                bool blnIsValidUrl = Uri.TryCreate(strPageURL, UriKind.Absolute, out uriResult);
                if (!blnIsValidUrl)
                {
                    return blnIsURLInSite;
                }

                string strPageHost = (uriResult.Host + uriResult.PathAndQuery).ToLower();
                string strSiteBaseHost = (uriSiteBaseURI.Host + uriSiteBaseURI.PathAndQuery).ToLower();

                if (strPageHost.StartsWith(strSiteBaseHost))
                {
                    blnIsURLInSite = true;
                }
            }
            catch
            { }

            return blnIsURLInSite;
        }

        public static bool IsURLInSiteBaseDomain(string strPageURL, Uri uriSiteBaseURI)
        {
            bool blnIsURLInSite = false;
            if (uriSiteBaseURI == null)
            {
                return blnIsURLInSite;
            }

            try
            {
                // Ensure the URL is valid
                Uri uriResult;
                // A relative URL parses here, but reading Authority from a relative Uri throws,
                // and the catch turns that into false.
                bool blnIsValidUrl = Uri.TryCreate(strPageURL, UriKind.RelativeOrAbsolute, out uriResult);
                if (!blnIsValidUrl)
                {
                    return blnIsURLInSite;
                }

                string strPageAuthority = uriResult.Authority;
                string strSiteBaseAuthority = uriSiteBaseURI.Authority;

                if ((strPageAuthority == strSiteBaseAuthority) || (strPageAuthority == "www." + strSiteBaseAuthority))
                {
                    blnIsURLInSite = true;
                }
            }
            catch
            { }

            return blnIsURLInSite;
        }

        /// <summary>
        /// Both URLs go through bsGetDomain.GetDomainFromUrl and must give the same result. A null
        /// base throws inside the try and yields false.
        /// </summary>
        public static bool IsURLInSiteSubDomain(string strPageURL, Uri uriSiteBaseURI)
        {
            bool blnIsURLInSite = false;

            try
            {
                string strPageHost = bsGetDomain.GetDomainFromUrl(strPageURL);
                string strSiteBaseHost = bsGetDomain.GetDomainFromUrl(uriSiteBaseURI.AbsoluteUri);
                if (strPageHost == strSiteBaseHost)
                {
                    blnIsURLInSite = true;
                }
            }
            catch
            { }

            return blnIsURLInSite;
        }

        /// <summary>
        /// Tries a GET and reports whether any response arrived, returning the address that
        /// actually answered through o_strTrueURL. On a WebException the status text comes from
        /// bsWebExceptionHelper and o_strTrueURL falls back to the input. Exceptions other than
        /// WebException are not caught, and any early return leaves the status description null.
        /// </summary>
        public static bool IsURLConnectable(string strURL, bsOptions objOptions, out string o_strTrueURL, out string o_strHttpStatusDescription, int intMinTimeOut = -1)
        {
            o_strHttpStatusDescription = null;

            try
            {
                HttpWebRequest objWebRequest = GetHTTPRequestObject(objOptions, strURL, intMinTimeOut: intMinTimeOut);
                if (objWebRequest == null)
                {
                    o_strTrueURL = strURL;
                    return false;
                }

                // http://msdn.microsoft.com/en-us/library/system.net.httpwebresponse.aspx
                using (HttpWebResponse objHttpWebResponse = (HttpWebResponse)objWebRequest.GetResponse())
                {
                    o_strTrueURL = objWebRequest.Address.AbsoluteUri;
                    return true;
                }
            }
            catch (WebException ex)
            {
                string strTimingError;
                double dblCheckTime = (int)bsUtilities.TimingStatus.Blank;
                // This repeats the timeout rule of GetHTTPRequestObject so that the exception
                // helper judges time-outs against the same limit the request used.
                int intTimeoutValue = Math.Max(objOptions.Scanning.Settings_ResponseTimingTimeout, intMinTimeOut);

                // Obtain the status for the returned response
                bsWebExceptionHelper.HandleException(ex, out strTimingError, out o_strHttpStatusDescription, out dblCheckTime, intTimeoutValue, true);

                o_strTrueURL = strURL;
                return false;
            }
        }

        /// <summary>
        /// Reads head/title and tidies it for display. "  My\n   Page  " loses its newline,
        /// collapses to " My Page " and trims to "My Page", and entities are decoded last. A
        /// missing title, a null document or any exception gives "".
        /// </summary>
        public static string GetPageTitle(HtmlDocument objHtmlDocument)
        {
            string strPageTitle = string.Empty;

            try
            {
                if (objHtmlDocument == null)
                {
                    return strPageTitle;
                }

                HtmlNode objHtmlNode = objHtmlDocument.DocumentNode.SelectSingleNode("//head/title");

                if (objHtmlNode != null)
                {
                    strPageTitle = objHtmlNode.InnerText;
                    strPageTitle = m_rgxTitleLineBreaks.Replace(strPageTitle, string.Empty);
                    strPageTitle = m_rgxTitleSpaces.Replace(strPageTitle, " "); // Spaces are generally an issue in titles where multiple spaces are used between words.
                    strPageTitle = strPageTitle.Trim();
                    strPageTitle = HttpUtility.HtmlDecode(strPageTitle);
                }
            }
            catch
            { }

            return strPageTitle;
        }

        /// <summary>
        /// Returns the decoded content of the head's description meta element. A missing element, a
        /// missing content attribute (whose null Value throws inside the try) or a null document
        /// gives "".
        /// </summary>
        public static string GetPageDescription(HtmlDocument objHtmlDocument)
        {
            string strPageDescription = string.Empty;

            try
            {
                if (objHtmlDocument == null)
                {
                    return strPageDescription;
                }

                HtmlNode objHtmlNode = objHtmlDocument.DocumentNode.SelectSingleNode("//head/meta[@name='description']");

                if (objHtmlNode != null)
                {
                    strPageDescription = HttpUtility.HtmlDecode(objHtmlNode.Attributes["content"].Value);
                }
            }
            catch
            { }

            return strPageDescription;
        }

        /// <summary>
        /// Regex version of GetPageTitle for raw text. The title is the first capture, and because
        /// the pattern runs without Singleline that capture cannot span a line break; the same
        /// clean-up steps then follow.
        /// </summary>
        public static string GetPageTitleRegex(string strPageContent)
        {
            string strPageTitle = string.Empty;
            if (string.IsNullOrEmpty(strPageContent))
            {
                return strPageTitle;
            }

            try
            {
                Match rgxMatch = m_rgxTitleCheck.Match(strPageContent);
                if (rgxMatch.Success)
                {
                    strPageTitle = rgxMatch.Groups[1].Value;
                }

                if (!string.IsNullOrEmpty(strPageTitle))
                {
                    strPageTitle = m_rgxTitleLineBreaks.Replace(strPageTitle, string.Empty);
                    strPageTitle = m_rgxTitleSpaces.Replace(strPageTitle, " "); // Spaces are generally an issue in titles where multiple spaces are used between words.
                    strPageTitle = strPageTitle.Trim();
                    strPageTitle = HttpUtility.HtmlDecode(strPageTitle);
                }
            }
            catch
            {
                strPageTitle = string.Empty;
            }

            return strPageTitle;
        }

        /// <summary>
        /// First captures everything between &lt;head&gt; and &lt;/head&gt;, across lines, then
        /// parses only that fragment with HtmlAgilityPack to find the description meta element. A
        /// page whose head tag has attributes does not match the literal &lt;head&gt; and gives "".
        /// </summary>
        public static string GetPageDescriptionRegex(string strPageContent)
        {
            string strMetaHead = string.Empty;
            string strPageDescription = string.Empty;
            if (string.IsNullOrEmpty(strPageContent))
            {
                return strPageDescription;
            }

            try
            {
                Match rgxMatch = m_rgxDescriptionCheck.Match(strPageContent);
                if (rgxMatch.Success)
                {
                    strMetaHead = rgxMatch.Groups[1].Value;

                    HtmlDocument objDoc = new HtmlDocument();
                    objDoc.LoadHtml(strMetaHead);

                    // The XPath is relative to the document node because the parsed head content
                    // sits at the top level of the fragment, with no head element around it.
                    HtmlNode objHtmlNode = objDoc.DocumentNode.SelectSingleNode("meta[@name='description']");

                    if (objHtmlNode != null)
                    {
                        strPageDescription = HttpUtility.HtmlDecode(objHtmlNode.Attributes["content"].Value);
                    }
                }

                if (!string.IsNullOrEmpty(strPageDescription))
                {
                    strPageDescription = HttpUtility.HtmlDecode(strPageDescription);
                }
            }
            catch
            {
                strPageDescription = string.Empty;
            }

            return strPageDescription;
        }

        /// <summary>
        /// Writes the disabled value for the scripting setting under the user's zone key at
        /// Zones\3. It returns false when the key cannot be opened or the write throws; the change
        /// affects every browser control that reads this per-user zone.
        /// </summary>
        public static bool DisableJavaScript()
        {
            bool blnJavascriptDisabled = true;

            try
            {
                RegistryKey objRegistryKey = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Internet Settings\\Zones\\3", true);
                if (objRegistryKey == null)
                {
                    return false;
                }

                objRegistryKey.SetValue(DWORD_FOR_ACTIVE_SCRIPTING, DWORD_VALUE_FOR_DISABLED, RegistryValueKind.DWord);
                objRegistryKey.Close();
            }
            catch (Exception ex)
            {
                blnJavascriptDisabled = false;
            }

            return blnJavascriptDisabled;
        }

        /// <summary>
        /// Mirror of DisableJavaScript that writes the enabled value instead, with the same false
        /// results for a missing key or a failed write.
        /// </summary>
        public static bool EnableJavaScript()
        {
            bool blnJavascriptEnabled = true;

            try
            {
                RegistryKey objRegistryKey = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Internet Settings\\Zones\\3", true);
                if (objRegistryKey == null)
                {
                    return false;
                }

                objRegistryKey.SetValue(DWORD_FOR_ACTIVE_SCRIPTING, DWORD_VALUE_FOR_ENABLED, RegistryValueKind.DWord);
                objRegistryKey.Close();
            }
            catch (Exception ex)
            {
                blnJavascriptEnabled = false;
            }

            return blnJavascriptEnabled;
        }

        /// <summary>
        /// Returns the raw registry value as a string, or null when the key or the value is absent.
        /// Exceptions are not caught here.
        /// </summary>
        private static string GetJavaScriptState()
        {
            string strJavaScriptStatus = null;
            RegistryKey objRegistryKey = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Internet Settings\\Zones\\3", false);
            if (objRegistryKey == null)
            {
                return null;
            }

            object objValue = objRegistryKey.GetValue(DWORD_FOR_ACTIVE_SCRIPTING);
            objRegistryKey.Close();
            if (objValue != null)
            {
                strJavaScriptStatus = objValue.ToString();
            }

            return strJavaScriptStatus;
        }

        /// <summary>
        /// Tri-state result: true for the enabled value, false for the disabled value, and null
        /// when the key or value is missing or holds any other data.
        /// </summary>
        public static bool? GetJavaScriptEnabled()
        {
            bool? blnJavascriptEnabled = null;

            string strJavaSCriptRegValue = bsUtilities.GetJavaScriptState();
            switch (strJavaSCriptRegValue)
            {
                case DWORD_VALUE_FOR_ENABLED:
                    {
                        blnJavascriptEnabled = true;
                        break;
                    }
                case DWORD_VALUE_FOR_DISABLED:
                    {
                        blnJavascriptEnabled = false;
                        break;
                    }
            }

            return blnJavascriptEnabled;
        }

        /// <summary>
        /// Stores the emulation number as a DWORD named after the running executable, for example
        /// App.exe = 11000 for IE11, creating the feature key when it is absent. Any exception
        /// gives false; when neither opening nor creating the key yields a key, nothing is written
        /// and the result is still true.
        /// </summary>
        public static bool SetIEVersion(BrowserEmulation objBrowserVersion)
        {
            bool blnIEEmulationSet = true;

            try
            {
                String strProcessName = Process.GetCurrentProcess().ProcessName + ".exe";
                int intIeEmulationValue = (int)objBrowserVersion;

                // Ensure the registry keys are available
                var objSubKey = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION", RegistryKeyPermissionCheck.ReadWriteSubTree)
                            ?? Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION");

                // Set the value of eb global application key
                if (objSubKey != null)
                {
                    objSubKey.SetValue(strProcessName, intIeEmulationValue, RegistryValueKind.DWord);
                    objSubKey.Close();
                }
            }
            catch (Exception ex)
            {
                blnIEEmulationSet = false;
            }
            
            return blnIEEmulationSet;
        }

        /// <summary>
        /// Reads the per-executable value back, creating the key when it is missing. It returns IE7
        /// when no value exists or an exception occurs.
        /// </summary>
        public static BrowserEmulation GetIEVersion()
        {
            BrowserEmulation objBrowserVersion = BrowserEmulation.IE7;

            try
            {
                String strProcessName = Process.GetCurrentProcess().ProcessName + ".exe";

                // Ensure the registry keys are available
                var objSubKey = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION", RegistryKeyPermissionCheck.ReadWriteSubTree)
                            ?? Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION");

                if (objSubKey != null)
                {
                    // Read the value of eb global application key
                    var objSubKeyValue = objSubKey.GetValue(strProcessName);
                    objSubKey.Close();

                    if (objSubKeyValue != null)
                    {
                        int intIeEmulationValue = (int)BrowserEmulation.IE7;
                        // If the stored text does not parse, TryParse sets the out value to 0, so
                        // the result is (BrowserEmulation)0 rather than IE7.
                        Int32.TryParse(objSubKeyValue.ToString(), out intIeEmulationValue);
                        objBrowserVersion = (BrowserEmulation)intIeEmulationValue;
                    }

                }
            }
            catch (Exception ex)
            {
                objBrowserVersion = BrowserEmulation.IE7;
            }

            return objBrowserVersion;
        }
        #endregion

        #region Badges & Licensing

        public static string GetApplicationName()
        {
            string strApplicationName = "SiteScan";
            return strApplicationName;
        }

        public static string GetApplicationShortVersion()
        {
            string strVersion = string.Empty;

            try
            {
                int intApplicationMajor = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Major;
                int intApplicationMinor = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Minor;
                strVersion = intApplicationMajor.ToString(CultureInfo.InvariantCulture) + "." + intApplicationMinor.ToString(CultureInfo.InvariantCulture);
            }
            catch
            { }

            return strVersion;
        }

        public static string GetApplicationVersion()
        {
            string strVersion = string.Empty;

            try
            {
                strVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
            catch
            { }

            return strVersion;
        }

        /// <summary>
        /// Builds a five-character check code from the characters at offsets 0, 7, 14, 21 and 28 of
        /// the input and compares it with three fixed codes, giving RP71, RP72 or RP73. An empty or
        /// unmatched input falls to the trial check, giving RP79 while days remain and RP70
        /// otherwise.
        /// </summary>
        public static RP7 GetApplicationRP7(string strRP7)
        {
            try
            {
                if (!string.IsNullOrEmpty(strRP7))
                {
                    string strStandardCode = new string(new[] { 'K', 'E', 'Y', '_', '1' });
                    string strProfessionalCode = new string(new[] { 'K', 'E', 'Y', '_', '2' });
                    string strRegisteredCode = new string(new[] { 'K', 'E', 'Y', '_', '3' });

                    // The input must have at least 29 characters; a shorter one makes Substring
                    // throw, and the catch then returns RP70 without the trial check.
                    string strCheckCode = strRP7.Substring(0, 1) + strRP7.Substring(7, 1) + strRP7.Substring(14, 1) + strRP7.Substring(21, 1) + strRP7.Substring(28, 1);

                    if (strCheckCode == strStandardCode)
                    {
                        return RP7.RP71;
                    }
                    else if (strCheckCode == strProfessionalCode)
                    {
                        return RP7.RP72;
                    }
                    else if (strCheckCode == strRegisteredCode)
                    {
                        return RP7.RP73;
                    }
                }

                // Checking the trial days reads the install date, which on first use also stores
                // it; see GetApplicationInstallationDate.
                int intRemainingDays = GetApplicationInstallationDaysRemaining();
                if (intRemainingDays > 0)
                {
                    return RP7.RP79;
                }

                return RP7.RP70;
            }
            catch (Exception ex)
            {
                return RP7.RP70;
            }
        }

        public static string GetApplicationEdition(string strRP7)
        {
            RP7 enuRP7 = GetApplicationRP7(strRP7);
            string strAppEdition = GetApplicationEdition(enuRP7);
            return strAppEdition;
        }

        /// <summary>
        /// Maps the value to a display name. For RP79 the remaining days are recomputed at call
        /// time, so 1 gives "Trial Edition (1 day remaining)" and 4 gives "Trial Edition (4 days
        /// remaining)".
        /// </summary>
        public static string GetApplicationEdition(RP7 objRP7)
        {
            string strParse;

            switch (objRP7)
            {
                case RP7.RP71:
                    {
                        strParse = "Standard Edition";
                        break;
                    }
                case RP7.RP72:
                    {
                        strParse = "Professional Edition";
                        break;
                    }
                case RP7.RP73:
                    {
                        strParse = "Registered Edition";
                        break;
                    }
                case RP7.RP79:
                    {
                        int intAppRemainingDays = GetApplicationInstallationDaysRemaining();
                        strParse = "Trial Edition (" + intAppRemainingDays + (intAppRemainingDays == 1 ? " day remaining)" : " days remaining)");
                        break;
                    }
                default:
                    {
                        strParse = "Free Edition";
                        break;
                    }
            }

            return strParse;
        }

        /// <summary>
        /// Every listed value sets 0, and values outside the switch keep the initial 0, so the
        /// result is 0 for any input.
        /// </summary>
        public static int GetApplicationEditionMaxSourcePages(RP7 objRP7)
        {
            int intMaxSourcePages = 0;

            switch (objRP7)
            {
                case RP7.RP70:
                    {
                        intMaxSourcePages = 0;
                        break;
                    }
                case RP7.RP71:
                    {
                        intMaxSourcePages = 0;
                        break;
                    }
                case RP7.RP72:
                    {
                        intMaxSourcePages = 0;
                        break;
                    }
                case RP7.RP73:
                    {
                        intMaxSourcePages = 0;
                        break;
                    }
                case RP7.RP79:
                    {
                        intMaxSourcePages = 0;
                        break;
                    }
            }

            return intMaxSourcePages;
        }

        /// <summary>
        /// True when the stored "RP7T" tick value is missing or "0". Once
        /// GetApplicationInstallationDate has stored ticks this becomes false, so the result
        /// depends on whether that call has already run.
        /// </summary>
        public static bool GetApplicationFirstRun()
        {
            bool blnFirstRun = false;
            object objValue = Application.UserAppDataRegistry.GetValue("RP7T", 0);

            if (objValue == null || objValue.ToString() == "0")
            {
                blnFirstRun = true;
            }

            return blnFirstRun;
        }

        /// <summary>
        /// Uses the earlier of the stored install ticks and the creation time of the data folder.
        /// If the stored ticks are missing, zero or out of range, the current time is stored first.
        /// Any failure shows a warning and returns the current time when it happens before the
        /// final step.
        /// </summary>
        public static DateTime GetApplicationInstallationDate()
        {
            DateTime dteInstallDate = DateTime.Now;
            DateTime dteRPD7 = DateTime.Now;
            DateTime dteAppDataDirectoryCreationDate = DateTime.Now;

            try
            {
                object objValue = Application.UserAppDataRegistry.GetValue("RP7T", 0);
                long lngInstallTicks = 0;
                Int64.TryParse(objValue.ToString(), out lngInstallTicks);
                // DateTime.MinValue.Ticks is 0, so the default of 0 returned for a missing value
                // fails the test and triggers the first-use store below.
                if (lngInstallTicks > DateTime.MinValue.Ticks && lngInstallTicks <= DateTime.MaxValue.Ticks)
                {
                    dteRPD7 = new DateTime(lngInstallTicks);
                }
                else
                {
                    dteRPD7 = DateTime.Now;
                    SetApplicationInstallationDate(dteRPD7);
                }

                string strAppDataDirectoryPath = GetApplicationDataPath();
                dteAppDataDirectoryCreationDate = Directory.GetCreationTime(strAppDataDirectoryPath);

                // Use whichever is less to calculate the app start date
                dteInstallDate = new DateTime(Math.Min(dteRPD7.Ticks, dteAppDataDirectoryCreationDate.Ticks));
            }
            catch (Exception e)
            {
                bsErrorHelper.DisplayError(bsErrorResx.options_licenceinstallationdate_failed, bsErrorHelper.ErrorLevel.Warning, e);
            }

            return dteInstallDate;
        }

        private static bool SetApplicationInstallationDate(DateTime dteRPD7)
        {
            long lngTicks = dteRPD7.Ticks;
            Application.UserAppDataRegistry.SetValue("RP7T", lngTicks);
            return true;
        }

        /// <summary>
        /// Allows a ten-day window with whole days truncated. Installed 3.7 days ago gives 10 - 3 =
        /// 7; installed 12 days ago gives -2, which GetApplicationRP7 treats as expired.
        /// </summary>
        public static int GetApplicationInstallationDaysRemaining()
        {
            DateTime dteAppInstallation = bsUtilities.GetApplicationInstallationDate();
            int intRemainingDays = 10 - (int)(DateTime.Now - dteAppInstallation).TotalDays;
            return intRemainingDays;
        }

        /// <summary>
        /// Returns true at once when the options already record agreement. Otherwise it pumps
        /// messages for a second, shows the agreement dialog modally over objOwner, and stores the
        /// outcome in the options passed by reference. A failure shows a warning and returns false
        /// without changing the stored flag.
        /// </summary>
        public static bool CheckEULAAgreed(ref bsOptions r_objOptions, Form objOwner)
        {
            bool blnEULAAgreed = false;

            try
            {
                blnEULAAgreed = r_objOptions.EULAAgreed;

                if (blnEULAAgreed == false)
                {
                    // Wind back the focus that is given to the startup splash form
                    bsUtilities.WaitForDuration(1000);

                    // The dialog is created just before it is shown, after the wait, so the wait
                    // and its message pumping finish first.
                    dlgEULA objEULADialog = new dlgEULA();
                    if (objEULADialog.CanFocus)
                    {
                        objEULADialog.Focus();
                    }

                    DialogResult objResult = objEULADialog.ShowDialog(objOwner);

                    if (objResult == DialogResult.OK)
                    {
                        blnEULAAgreed = true;
                        r_objOptions.EULAAgreed = true;
                    }
                    else
                    {
                        blnEULAAgreed = false;
                    }

                    r_objOptions.EULAAgreed = blnEULAAgreed;
                }
            }
            catch (Exception ex)
            {
                bsErrorHelper.DisplayError(bsErrorResx.options_displayeula_failed, bsErrorHelper.ErrorLevel.Warning, ex);
                blnEULAAgreed = false;
            }

            return blnEULAAgreed;
        }

        /// <summary>
        /// Shows the feature dialog modally with no owner and ignores its result.
        /// </summary>
        public static void DisplayFeatureUnavailable(dlgFeature.FeatureType objFeatureType)
        {
            dlgFeature objFeatureDialog = new dlgFeature(objFeatureType);
            objFeatureDialog.ShowDialog();
        }

        #endregion

        #region Application Path

        public static string GetApplicationPath()
        {
            string strAppPath = Application.StartupPath;
            return strAppPath;
        }

        /// <summary>
        /// Returns the data folder under the user's roaming %AppData% and creates it when missing.
        /// That creation time is what GetApplicationInstallationDate compares against, so the first
        /// call effectively marks the install moment.
        /// </summary>
        public static string GetApplicationDataPath()
        {
            string strAppDataFolderPath = string.Empty;
            string strEnvAppPath = Environment.ExpandEnvironmentVariables("%AppData%");
            string strRelAppDataFolderPath = "\\SybeFen\\SiteScan\\Data";

            strAppDataFolderPath = strEnvAppPath + strRelAppDataFolderPath;

            if (!Directory.Exists(strAppDataFolderPath))
            {
                Directory.CreateDirectory(strAppDataFolderPath);
            }

            return strAppDataFolderPath;
        }

        /// <summary>
        /// Same pattern as GetApplicationDataPath for the results folder, which the save and load
        /// dialogs open in.
        /// </summary>
        public static string GetApplicationResultsPath()
        {
            string strAppResultsFolderPath = string.Empty;
            string strEnvAppPath = Environment.ExpandEnvironmentVariables("%AppData%");
            string strRelAppResultsFolderPath = "\\SybeFen\\SiteScan\\Results";

            strAppResultsFolderPath = strEnvAppPath + strRelAppResultsFolderPath;

            if (!Directory.Exists(strAppResultsFolderPath))
            {
                Directory.CreateDirectory(strAppResultsFolderPath);
            }

            return strAppResultsFolderPath;
        }

        #endregion

        #region Control Things

        /// <summary>
        /// Application.Restart closes the open forms and starts a new instance of the executable
        /// with the same command line.
        /// </summary>
        public static void RestartApplication()
        {
            // Note: Methods to restart/self-host application
            // http://msdn.microsoft.com/en-us/library/system.windows.forms.application.restart%28v=vs.100%29.aspx
            Application.Restart();
        }

        /// <summary>
        /// Blocks the caller for at least lngWaitDuration milliseconds while keeping the UI
        /// responsive. It calls Application.DoEvents roughly once per millisecond, so other event
        /// handlers can run during the wait, and any exception ends the wait silently.
        /// </summary>
        public static void WaitForDuration(long lngWaitDuration)
        {
            try
            {
                Stopwatch stpWatcher = new Stopwatch();
                stpWatcher.Start();

                while (stpWatcher.ElapsedMilliseconds <= lngWaitDuration)
                {
                    Application.DoEvents();
                    Thread.Sleep(1);
                }

                stpWatcher.Stop();
            }
            catch
            { }
        }

        /// <summary>
        /// The 1 ms sleep comes before pumping, so a tight caller loop yields the CPU before it
        /// processes queued messages.
        /// </summary>
        public static void DoEvents()
        {
            Thread.Sleep(1);
            Application.DoEvents();
        }

        /// <summary>
        /// Returns the screen point at which objChildControl's top-left corner centres it over
        /// objParentControl. For example, a 400x300 parent whose client origin is at screen point
        /// (100,50) has its centre at (300,200), so a 200x100 child goes to (200,150).
        /// </summary>
        public static System.Drawing.Point GetControlCentrePoint(Control objParentControl, Control objChildControl)
        {
            System.Drawing.Point objParentScreenLocation = objParentControl.PointToScreen(new System.Drawing.Point(objParentControl.Bounds.Width / 2, objParentControl.Bounds.Height / 2));
            System.Drawing.Point objCentreLocation = new System.Drawing.Point(objParentScreenLocation.X - objChildControl.Bounds.Width / 2, objParentScreenLocation.Y - objChildControl.Bounds.Height / 2);
            return objCentreLocation;
        }

        /// <summary>
        /// Opens the online user guide through StartItemFromDisk, which already reports its own
        /// failures, so exceptions reaching this method's catch are rare.
        /// </summary>
        public static void DisplayHTMLHelp()
        {
            string strHelpFilePath = "http://www.vendor.example/broken-link-checker/help/sitescan_user_guide.html?TableofContents.html";
            try
            {
                StartItemFromDisk(strHelpFilePath);
            }
            catch (Exception e)
            {
                bsErrorHelper.DisplayError(bsErrorResx.help_displayhelp_failed, bsErrorHelper.ErrorLevel.Information, e);
            }
        }

        /// <summary>
        /// Opens a help file at a page. When no page is given it uses the default page from
        /// bsHelpResx.Ready. It looks up the executable associated with ".pdf", and if that path
        /// contains one of two recognised reader names it passes reader-specific open-at-page
        /// arguments; otherwise, or if no reader is found, the file is opened directly.
        /// </summary>
        public static void DisplayHelp(string strHelpFilePath, string strHelpFilePageNumber = "")
        {
            try
            {
                string strPDFReaderApplication = string.Empty;
                string strPDFReaderArguments = string.Empty;
                bool blnIsPDFReaderIdentified = false;

                // Set the default page number
                if (string.IsNullOrEmpty(strHelpFilePageNumber))
                {
                    strHelpFilePageNumber = bsHelpResx.Ready;
                }

                // Obtain the PDF Reader being used to display the help file(s)
                strPDFReaderApplication = GetFileExtentionInfo(AssocStr.Executable, ".pdf");

                if (!string.IsNullOrEmpty(strPDFReaderApplication))
                {
                    // Direct the help file and page to the Reader arguments
                    if (!blnIsPDFReaderIdentified)
                    {
                        if (strPDFReaderApplication.Contains("Foxit"))
                        {
                            // For the first recognised reader a page of 5 gives /A
                            // pagemode=bookmarks page=5, and StartFileFromDisk then appends the
                            // quoted file path.
                            strPDFReaderArguments = @"/A pagemode=bookmarks page=" + strHelpFilePageNumber;
                            blnIsPDFReaderIdentified = true;
                        }
                    }
                    if (!blnIsPDFReaderIdentified)
                    {
                        if (strPDFReaderApplication.Contains("Adobe"))
                        {
                            // For the second recognised reader the options are quoted as one
                            // argument, giving for example /A "pagemode=bookmarks&page=5".
                            strPDFReaderArguments = "/A \"pagemode=bookmarks&page=" + strHelpFilePageNumber + "\"";
                            blnIsPDFReaderIdentified = true;
                        }
                    }

                    if (blnIsPDFReaderIdentified)
                    {
                        try
                        {
                            // If starting the reader with these arguments throws, the file is
                            // opened directly instead, losing only the page position.
                            StartFileFromDisk(strPDFReaderApplication, strHelpFilePath, strPDFReaderArguments);
                        }
                        catch (Exception ex)
                        {
                            StartFileFromDisk(strHelpFilePath);
                        }
                    }
                    else
                    {
                        StartFileFromDisk(strHelpFilePath);
                    }
                }
                else
                {
                    StartFileFromDisk(strHelpFilePath);
                }
            }
            catch (Exception e)
            {
                bsErrorHelper.DisplayError(bsErrorResx.help_displayhelp_failed, bsErrorHelper.ErrorLevel.Information, e);
            }
        }
        #endregion

        #region ControlExtensions

        /// <summary>
        /// Converts the current screen mouse position into the grid control's client coordinates
        /// and hit-tests the view. It returns true over a row or a row cell, so a caller can ignore
        /// clicks that land on headers or empty space.
        /// </summary>
        public static bool GridHitMouseInRow(GridView objGridView)
        {
            bool blnMouseInRow = false;
            System.Drawing.Point objMousePoint = objGridView.GridControl.PointToClient(Control.MousePosition);
            GridHitInfo objGridHitInfo = objGridView.CalcHitInfo(objMousePoint);

            if (objGridHitInfo.InRow || objGridHitInfo.InRowCell)
            {
                blnMouseInRow = true;
            }

            return blnMouseInRow;
        }

        #endregion

        #endregion Public Functions

        #region Private Fields

        /// <summary>
        /// Captures the trimmed title text in group 1. The \s*\S* after "title" tolerates one run
        /// of non-space characters before the closing '&gt;'.
        /// </summary>
        private static Regex m_rgxTitleCheck = new Regex("<title\\s*\\S*>\\s*(.+?)\\s*</title>", RegexOptions.Compiled | RegexOptions.IgnoreCase);
        /// <summary>
        /// Singleline lets the lazy group span lines, so it captures the whole head content up to
        /// the first closing head tag.
        /// </summary>
        private static Regex m_rgxDescriptionCheck = new Regex("<head>(.*?)<\\/head>", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);
        /// <summary>
        /// Removes every tab, carriage return and line feed outright instead of replacing them with
        /// a space, so "A\nB" becomes "AB".
        /// </summary>
        private static Regex m_rgxTitleLineBreaks = new Regex(@"[\t\r\n]|[\n]{2}", RegexOptions.Compiled | RegexOptions.IgnoreCase);
        /// <summary>
        /// Collapses only runs of two or more plain spaces to one; a single space and other
        /// whitespace are left alone.
        /// </summary>
        private static Regex m_rgxTitleSpaces = new Regex(@" {2,}", RegexOptions.Compiled | RegexOptions.IgnoreCase);
        /// <summary>
        /// Reads the href of the first base element into the group "url", either from a
        /// double-quoted value or from an unquoted value that must be followed by a space.
        /// </summary>
        private static Regex m_rgxBaseExtractor = new Regex(@"<base\s[^>]*?href\s*=\s*(?:(?:\""(?<url>[^\""]*)\"")|(?<url>[^\s]* ))", RegexOptions.Compiled | RegexOptions.IgnoreCase);
        #endregion Private Fields
    }
}
