/*
 * Maps failures to the result fields of a scanned link. HandleException branches on
 * WebException.Status: an HTTP error that has a response uses the server's code and reason phrase.
 * A timeout reports the configured limit in seconds, and any other failure reports the status name
 * and message. It logs to bsErrorHelper only when asked. HandleCustomException needs no exception
 * and returns fixed texts for reasons decided inside the program. Neither keeps state, and both
 * assign all three out parameters on every path.
 */
using System;
using System.Globalization;
using System.Net;
using SiteScan.Classes.Helpers;

namespace SiteScan.Classes
{
    /// <summary>
    /// Turns a failed request, or a page that was not requested, into the status code, description
    /// and time that a page stores. The time is always one of the bsUtilities.TimingStatus values.
    /// </summary>
    internal static class bsWebExceptionHelper
    {
        /// <summary>
        /// Reasons a link gets a result without a web request; HandleCustomException maps each one
        /// to fixed texts.
        /// </summary>
        public enum CustomErrorCodes
        {
            LinkValidationFailed,
            LinkSkipped,
            OutwithScanDepth,
            FileExtensionExcluded,
            LinkGeneratedSystemException
        }

        /// <summary>
        /// blnLogException writes the exception to the error log as well (the start URL check does;
        /// the failures of scanned pages are results, not errors). strContext "BODY" tells that the
        /// failure came while the body was read.
        /// </summary>
        public static void HandleException(WebException ex, out string strStatusCode, out string strStatusDescription, out double dblTimeTaken,
                                           int intTimeoutValue, bool blnLogException, string strContext = null)
        {
            // Only the exact, case-sensitive "BODY" switches the wording; null or any other
            // context reads as "The request".
            string strWhat = (strContext == "BODY") ? "The page body" : "The request";
            HttpWebResponse objResponse = ex.Response as HttpWebResponse;

            // Only a protocol error that carries an HTTP response has a status code to report; a
            // protocol error without one falls to the last branch. Example: a 404 gives code
            // "NotFound" and description "404 - " followed by the server's reason phrase.
            if (ex.Status == WebExceptionStatus.ProtocolError && objResponse != null)
            {
                strStatusCode = objResponse.StatusCode.ToString();
                strStatusDescription = ((int)objResponse.StatusCode).ToString(CultureInfo.InvariantCulture) + " - " + objResponse.StatusDescription;
                dblTimeTaken = (double)bsUtilities.TimingStatus.Error;
            }
            else if (ex.Status == WebExceptionStatus.Timeout)
            {
                strStatusCode = ex.Status.ToString();
                // intTimeoutValue is in milliseconds and is shown in seconds with at most two
                // decimals: 30000 gives "30", 1500 gives "1.5" and 12345 gives "12.35".
                strStatusDescription = strWhat + " timed out after " + (intTimeoutValue / 1000d).ToString("0.##", CultureInfo.InvariantCulture) + " seconds.";
                dblTimeTaken = (double)bsUtilities.TimingStatus.TimedOut;
            }
            else
            {
                strStatusCode = ex.Status.ToString();
                // Falls back to the status name and the exception message, e.g.
                // NameResolutionFailure, so every other failure still gets a code and a readable
                // cause.
                strStatusDescription = strWhat + " failed (" + ex.Status + "): " + ex.Message;
                dblTimeTaken = (double)bsUtilities.TimingStatus.Error;
            }

            // Logging is optional and does not change the values already returned.
            if (blnLogException)
            {
                bsErrorHelper.LogError(ex);
            }
        }

        public static void HandleCustomException(CustomErrorCodes objErrorCode, out string strStatusCode, out string strStatusDescription, out double dblTimeTaken)
        {
            switch (objErrorCode)
            {
                case CustomErrorCodes.LinkValidationFailed:
                    strStatusCode = "Invalid";
                    strStatusDescription = "Invalid link: the address could not be read as a URL.";
                    dblTimeTaken = (double)bsUtilities.TimingStatus.Error;
                    break;
                case CustomErrorCodes.LinkSkipped:
                    strStatusCode = "Skipped";
                    strStatusDescription = "Skipped: the link's scheme cannot be navigated.";
                    dblTimeTaken = (double)bsUtilities.TimingStatus.Skipped;
                    break;
                case CustomErrorCodes.OutwithScanDepth:
                    strStatusCode = "Skipped";
                    strStatusDescription = "Skipped: the page is outside the scan depth.";
                    dblTimeTaken = (double)bsUtilities.TimingStatus.Skipped;
                    break;
                case CustomErrorCodes.FileExtensionExcluded:
                    strStatusCode = "Skipped";
                    strStatusDescription = "Skipped: the file extension is excluded.";
                    dblTimeTaken = (double)bsUtilities.TimingStatus.Skipped;
                    break;
                // Catches LinkGeneratedSystemException and any value outside the declared members,
                // so the out parameters are always assigned.
                default:
                    strStatusCode = "Error";
                    strStatusDescription = "Error: a system error stopped the page from being timed.";
                    dblTimeTaken = (double)bsUtilities.TimingStatus.Error;
                    break;
            }
        }
    }
}
