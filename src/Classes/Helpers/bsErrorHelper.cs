/*
 * Shows messages to the user in a message box and appends exception details to an errorlog.txt
 * file under the application data path. DisplayError fills placeholder tokens in the given text
 * and picks the box title and icon from the ErrorLevel. It passes the exception to LogError only
 * when one is given. LogError writes one comma-separated entry per exception, serialized through a
 * shared lock object. Both methods catch and discard any exception of their own.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Globalization;

namespace SiteScan.Classes.Helpers
{
    internal static class bsErrorHelper
    {
        /// <summary>
        /// All LogError calls share this lock, so threads in this process do not interleave or
        /// collide when writing to the log file.
        /// </summary>
        private static readonly object m_objLogFileLocker = new Object();

        #region @ Enums
        public enum ErrorLevel
        {
            Information,
            Warning,
            Error
        }
        #endregion


        #region @ Methods
        public static void DisplayError(string strErrorResource, ErrorLevel objErrorLevel
            , Exception ex = null
            , object n1 = null, object n2 = null, object n3 = null)
        {
            try
            { 
                string sErrorDetail = strErrorResource;
                // Example: "Scan of [n1] failed[crlf]Retry?" with n1 = "site.xml" becomes two
                // lines, the first reading "Scan of site.xml failed". A null argument leaves its
                // token unchanged in the text.
                sErrorDetail = sErrorDetail.Replace("[crlf]", Environment.NewLine);

                if (n1 != null)
                {
                    sErrorDetail = sErrorDetail.Replace("[n1]", n1.ToString());
                }

                if (n2 != null)
                {
                    sErrorDetail = sErrorDetail.Replace("[n2]", n2.ToString());
                }

                if (n3 != null)
                {
                    sErrorDetail = sErrorDetail.Replace("[n3]", n3.ToString());
                }

                // A level value outside the three named cases shows no box, but the exception is
                // still logged.
                switch (objErrorLevel)
                {
                    case ErrorLevel.Information:
                        MessageBox.Show(sErrorDetail, "SiteScan - Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    case ErrorLevel.Warning:
                        MessageBox.Show(sErrorDetail, "SiteScan - Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                    case ErrorLevel.Error:
                        MessageBox.Show(sErrorDetail, "SiteScan - Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                }

                // Logging runs after the box is closed, since MessageBox.Show blocks until the
                // user dismisses it.
                if (ex != null)
                {
                    bsErrorHelper.LogError(ex);
                }
            }
            catch (Exception) { }
        }


        public static void LogError(Exception ex)
        {
            try
            {
                lock (m_objLogFileLocker)
                {
                    string sTempEntry = DateTime.Now.ToString(CultureInfo.InvariantCulture) + "," + ex.Message + "," + ex.StackTrace;
                    string sPath = bsUtilities.GetApplicationDataPath() + @"\errorlog.txt";

                    // The first entry in a new file has no separator line, and each later entry is
                    // preceded by a dashed line.
                    if (File.Exists(sPath) == false)
                    {
                        using (StreamWriter sw = File.CreateText(sPath))
                        {
                            sw.WriteLine(sTempEntry);
                        }
                    }
                    else
                    {
                        using (StreamWriter sw = File.AppendText(sPath))
                        {
                            sw.WriteLine("-----------------------------------------------------------------------------------------");
                            sw.WriteLine(sTempEntry);
                        }
                    }
                }
            }
            catch { }
        }
        #endregion
    }
}
