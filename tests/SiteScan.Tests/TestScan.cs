using System;
using System.IO;
using System.Linq;
using SiteScan.Classes;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SiteScan.Tests
{
    /// <summary>
    /// One spider for the whole run, as the start has one for its whole run: the spider keeps its
    /// status in static fields. Each scan gets fresh scanning options.
    /// </summary>
    internal static class TestScan
    {
        public static readonly string DataFolder = SetDataFolder();
        public static readonly bsOptions Options = new bsOptions();
        public static readonly bsSpider Spider = new bsSpider(Options, null);

        private static string SetDataFolder()
        {
            string strFolder = Path.Combine(Path.GetTempPath(), "SiteScan.Tests." + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("AppData", strFolder);
            return strFolder;
        }

        public static void Reset(Action<bsOptionsScanning> objConfigure = null)
        {
            Options.Scanning = new bsOptionsScanning();
            Options.InitialiseOptions();
            objConfigure?.Invoke(Options.Scanning);
        }

        /// <summary>
        /// Runs the start's scan and returns what it printed.
        /// </summary>
        public static string Run(string strStartURL)
        {
            StringWriter objOutput = new StringWriter();
            Program.Scan(Spider, strStartURL, objOutput);
            return objOutput.ToString();
        }

        /// <summary>
        /// The printed line of the page at this address.
        /// </summary>
        public static string Line(string strOutput, string strURL)
        {
            return strOutput.Split('\n').FirstOrDefault(l => l.Contains("\t" + strURL + "\t"));
        }

        public static int ScannedCount(string strURL)
        {
            return Spider.ScannedPagesPerm.Count(p => p.m_strPageURL == strURL);
        }
    }
}
