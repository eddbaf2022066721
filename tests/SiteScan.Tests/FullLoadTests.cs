/*
 * Scans a small local site with full load timing on and a 2-second limit, then checks the full
 * load column of each reported address.
 */
using Xunit;

namespace SiteScan.Tests
{
    public class FullLoadTests
    {
        [Fact]
        public void FullLoad_TimesPagesInTheBrowserAndFilesByDownloadAndSkipsWhatIsOutOfScope()
        {
            using (TestSite objSite = new TestSite())
            {
                // slow.html answers after 4000 ms, beyond the 2000 ms full load limit set below.
                // far.html is requested on the host localhost rather than the start host.
                objSite.AddPage("/index.html", "Home", "slow.html", "data.bin", "movie.mp4", objSite.Url("/far.html", "localhost"))
                       .Add("/slow.html", "<html><head><title>Slow</title></head></html>", intDelay: 4000)
                       .Add("/data.bin", "0123456789", "application/octet-stream")
                       .Add("/movie.mp4", "mp4", "video/mp4")
                       .AddPage("/far.html", "Far");
                TestScan.Reset(s => { s.Performance_PageFullLoad = true; s.Performance_LoadTimingTimeout = 2000; });

                string strOutput = TestScan.Run(objSite.Url("/index.html"));

                // ID, status, response, body, full load, ...
                Assert.Matches(@"^1\t200\t[^\t]+\t[^\t]+\t\d+\.\d\d\ttext/html\tHome\t", TestScan.Line(strOutput, objSite.Url("/index.html")));
                // The non-HTML file gets Skipped in its body column but still has a full load
                // time.
                Assert.Matches(@"\t200\t[^\t]+\tSkipped\t\d+\.\d\d\tapplication/octet-stream\t", TestScan.Line(strOutput, objSite.Url("/data.bin")));
                Assert.Matches(@"\t200\t[^\t]+\t[^\t]+\tTimed Out\t.*timed out after 2 seconds", TestScan.Line(strOutput, objSite.Url("/slow.html")));
                Assert.Matches(@"\tSkipped\t.*outside the scan depth", TestScan.Line(strOutput, objSite.Url("/far.html", "localhost")));
                // This test sets no excluded extensions, so the exclusion of .mp4 comes from the
                // options that TestScan.Reset leaves.
                Assert.Matches(@"\tSkipped\t.*extension is excluded", TestScan.Line(strOutput, objSite.Url("/movie.mp4")));
            }
        }
    }
}
