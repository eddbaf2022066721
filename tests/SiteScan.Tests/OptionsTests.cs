/*
 * Covers saving and loading the options file in the application data folder, and appending to the
 * error log kept there. A saved object is loaded back as a new one. A hand-written file that lacks
 * most settings is then loaded to show that the missing values take their defaults.
 */
using System;
using System.IO;
using System.Linq;
using SiteScan.Classes;
using SiteScan.Classes.Helpers;
using Xunit;

namespace SiteScan.Tests
{
    public class OptionsTests
    {
        private static string OptionsPath
        {
            get { return Path.Combine(bsUtilities.GetApplicationDataPath(), "options.json"); }
        }

        [Fact]
        public void Settings_AreSavedAsJsonAndLoadedBackWithWhatAFileLacksRepaired()
        {
            Assert.NotNull(TestScan.DataFolder);
            bsOptions objOptions = new bsOptions();
            objOptions.Scanning.Settings_MaxTargetPagesToScan = 42;
            objOptions.Scanning.Scope_ResponseTimingScheme_MAILTO = false;
            objOptions.Licence.Licence_Key = "12345";
            Program.SaveOptions(objOptions);

            bsOptions objLoaded = Program.LoadOptions();

            Assert.Equal(42, objLoaded.Scanning.Settings_MaxTargetPagesToScan);
            // With mailto cleared, the scheme list keeps http, https and file.
            Assert.Equal(new[] { "http", "https", "file" }, objLoaded.Scanning.Scope_ResponseTimingSchemes_List);
            Assert.Equal("12345", objLoaded.Licence.Licence_Key);
            // After loading, the scanning section points back at the loaded options object.
            Assert.Same(objLoaded, objLoaded.Scanning.ParentOptions);

            // The file uses the private field names and lists only text/html as a browseable type.
            // Every value it lacks is filled with its default when loaded.
            File.WriteAllText(OptionsPath, "{\"m_objOptionsGeneral\":{},\"m_objOptionsScanning\":{\"m_Private_BrowseableContentTypes_List\":[\"text/html\"]}}");
            objLoaded = Program.LoadOptions();

            Assert.Equal(10000, objLoaded.Scanning.Settings_ResponseTimingBodyLoadTimeout);
            Assert.Equal(5, objLoaded.Scanning.Settings_ResponseTimingMaximumRedirections);
            Assert.Equal(15000, objLoaded.General.Browser_LoadTimeout);
            Assert.Equal(new[] { "mailto", "javascript" }, objLoaded.Scanning.Private_LocalSchemes_List);
            // text/css comes back even though the file's list held only text/html, so default
            // entries are merged into a stored list rather than replaced by it.
            Assert.Contains("text/css", objLoaded.Scanning.Private_BrowseableContentTypes_List);
            Assert.NotNull(objLoaded.Export);
            objLoaded.General.Browser_EmulationVersion = bsUtilities.BrowserEmulation.IE11;
            // Changing the browser emulation version marks that a restart is needed.
            Assert.True(objLoaded.RestartRequired);
            File.Delete(OptionsPath);
        }

        [Fact]
        public void ErrorLog_AppendsEachErrorAfterASeparator()
        {
            Assert.NotNull(TestScan.DataFolder);
            string strLog = Path.Combine(bsUtilities.GetApplicationDataPath(), "errorlog.txt");
            // The log is deleted first, so its first line belongs to this test's first error.
            File.Delete(strLog);

            bsErrorHelper.LogError(new InvalidOperationException("first failure"));
            bsErrorHelper.LogError(new InvalidOperationException("second failure"));

            string[] a_strLines = File.ReadAllLines(strLog);
            // Each error is written as one comma-separated entry, and exactly one line of dashes
            // separates the two.
            Assert.Contains(",first failure,", a_strLines[0]);
            Assert.StartsWith("-----", a_strLines.Single(l => l.StartsWith("-")));
            Assert.Contains(",second failure,", a_strLines.Last(l => l.Contains("failure")));
        }
    }
}
