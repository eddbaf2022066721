/*
 * Runs whole scans against a local TestSite and checks the tab-separated report lines and the
 * spider's collections. Each test sets up pages, changes only the options it needs through
 * TestScan.Reset, and runs the scan to completion. It then reads the lines for particular
 * addresses or counts the scanned pages. The cases cover links found in many kinds of tags, scan
 * depth across hosts, the target page limit, unique pages, a page whose earlier request timed out,
 * excluded extensions, a file start page, stopping and rescanning.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using SiteScan.Classes;
using Xunit;

namespace SiteScan.Tests
{
    public class ScanTests
    {
        [Fact]
        public void Scan_ReportsEveryLinkedPageWithStatusTitleAndTotals()
        {
            using (TestSite objSite = new TestSite())
            {
                objSite.Add("/index.html", "<html><head><title>Home Page</title><meta http-equiv=\"refresh\" content=\"30; URL=/refreshed.html\">" +
                                           "<link rel=\"stylesheet\" href=\"/style.css\"><script src=\"/app.js\"></script></head><body>" +
                                           "<a href=\"about.html\">About</a> <a href=\"missing.html\">Broken</a> <img src=\"logo.png\" alt=\"Logo\">" +
                                           "<a href=\"http://127.0.0.1:1/gone\">Gone</a></body></html>")
                       .Add("/about.html", "<html><head><base href=\"" + objSite.Url("/sub/") + "\"><title>About Us</title></head><body>" +
                                           "<a href=\"/index.html\">Home</a> <a href=\"team.html\">Team</a></body></html>")
                       .AddPage("/sub/team.html", "Team")
                       .AddPage("/refreshed.html", "Refreshed")
                       .Add("/style.css", "body {}", "text/css")
                       .Add("/app.js", "var a;", "text/javascript")
                       .Add("/logo.png", "png", "image/png");
                TestScan.Reset();

                string strOutput = TestScan.Run(objSite.Url("/index.html"));

                // The start page is numbered 1. Its line holds the status, the response and body
                // times with two decimals, the content type and the title.
                Assert.Matches(@"^1\t200\t\d+\.\d\d\t\d+\.\d\d\ttext/html\tHome Page\t", TestScan.Line(strOutput, objSite.Url("/index.html")));
                Assert.Contains("\t200\t", TestScan.Line(strOutput, objSite.Url("/about.html")));
                Assert.Contains("\tAbout Us\t", TestScan.Line(strOutput, objSite.Url("/about.html")));
                foreach (string strPath in new[] { "/refreshed.html", "/style.css", "/app.js", "/logo.png", "/sub/team.html" })
                {
                    Assert.Contains("\t200\t", TestScan.Line(strOutput, objSite.Url(strPath)));
                }
                // Failures show Error in both time columns.
                Assert.Matches(@"\tNotFound\tError\tError\t.*404 - Not Found", TestScan.Line(strOutput, objSite.Url("/missing.html")));
                Assert.Matches(@"\tConnectFailure\tError\tError\t.*ConnectFailure", TestScan.Line(strOutput, "http://127.0.0.1:1/gone"));
                // Nine addresses are reported: the start page, about, team, refreshed, the three
                // resources, the missing page and the unreachable one.
                Assert.EndsWith("Pages scanned: 9, skipped: 1, source pages added: 2", strOutput.TrimEnd());
            }
        }

        [Theory]
        [InlineData(1, "/sub/a-child.html")]
        [InlineData(2, "/sub/a-child.html /top-child.html")]
        [InlineData(3, "/sub/a-child.html /top-child.html /blog-child.html")]
        public void ScanDepth_FollowsLinksOnlyOnPagesWithinTheDepth(int intDepth, string strFollowed)
        {
            IWebProxy objDefaultProxy = WebRequest.DefaultWebProxy;
            using (TestSite objSite = new TestSite())
            {
                // Other host names reach the site through it as a proxy.
                WebRequest.DefaultWebProxy = new WebProxy(objSite.Url("/"));
                // The start page sits under /sub/ on site.localhost. It links a page in its own
                // folder, one higher on the same host, one on a subdomain and one on another host,
                // and each of those links a -child page.
                objSite.AddPage("/sub/start.html", "Start", "a.html", "/top.html", objSite.Url("/blog.html", "blog.site.localhost"), objSite.Url("/other.html", "other.localhost"))
                       .AddPage("/sub/a.html", "A", "a-child.html").AddPage("/sub/a-child.html", "A child")
                       .AddPage("/top.html", "Top", "top-child.html").AddPage("/top-child.html", "Top child")
                       .AddPage("/blog.html", "Blog", "blog-child.html").AddPage("/blog-child.html", "Blog child")
                       .AddPage("/other.html", "Other", "other-child.html").AddPage("/other-child.html", "Other child");
                // Depth 1 follows links only on pages under the start folder, depth 2 also on any
                // page of the start host, and depth 3 also on its subdomains. The page on
                // other.localhost is scanned, but its links are never followed.
                TestScan.Reset(s => { s.Scope_ResponseTimingDepth = (bsOptions.OptionsScanningScanDepth)intDepth; s.Settings_UseDefaultProxy = true; });
                try
                {
                    TestScan.Run(objSite.Url("/sub/start.html", "site.localhost"));
                }
                finally
                {
                    // The global default proxy is put back even if the scan throws, so later tests
                    // connect directly.
                    WebRequest.DefaultWebProxy = objDefaultProxy;
                }

                string[] a_strChildren = TestScan.Spider.ScannedPagesPerm.Select(p => new Uri(p.m_strPageURL).AbsolutePath).Where(p => p.Contains("-child")).OrderBy(p => p).ToArray();
                Assert.Equal(strFollowed.Split(' ').OrderBy(p => p).ToArray(), a_strChildren);
                // The five first-level pages are always scanned; only the children vary with
                // depth.
                Assert.Equal(5 + a_strChildren.Length, TestScan.Spider.ScannedPagesPerm.Count);
            }
        }

        [Fact]
        public void TargetPageLimit_EndsTheScanWithLinkLimitHit()
        {
            using (TestSite objSite = new TestSite())
            {
                objSite.AddPage("/index.html", "Home", "a.html", "b.html", "c.html", "d.html");
                foreach (string strPage in new[] { "a", "b", "c", "d" }) objSite.AddPage("/" + strPage + ".html", strPage);
                // With four links on the start page and a limit of 2, the scan stops after two
                // pages and prints Link limit hit as its last line.
                TestScan.Reset(s => s.Settings_MaxTargetPagesToScan = 2);

                string strOutput = TestScan.Run(objSite.Url("/index.html"));

                Assert.Equal("Link limit hit", strOutput.TrimEnd().Split('\n').Last());
                Assert.Equal(2, TestScan.Spider.ScannedPagesPerm.Count);
            }
        }

        [Theory]
        [InlineData(true, 1)]
        [InlineData(false, 2)]
        public void UniquePagesOnly_ScansAPageLinkedTwiceOnce(bool blnUniquePagesOnly, int intExpectedScans)
        {
            using (TestSite objSite = new TestSite())
            {
                objSite.AddPage("/index.html", "Home", "a.html", "b.html").AddPage("/a.html", "A", "shared.html")
                       .AddPage("/b.html", "B", "shared.html").AddPage("/shared.html", "Shared");
                TestScan.Reset(s => s.Settings_UniquePagesOnly = blnUniquePagesOnly);

                TestScan.Run(objSite.Url("/index.html"));

                // shared.html is linked from both a.html and b.html. With unique pages only, it is
                // scanned once and the second link counts as skipped; otherwise it is scanned
                // twice and nothing is skipped.
                Assert.Equal(intExpectedScans, TestScan.ScannedCount(objSite.Url("/shared.html")));
                Assert.Equal(blnUniquePagesOnly, TestScan.Spider.TotalTargetPagesSkipped > 0);
            }
        }

        [Fact]
        public void DuplicatePageCopy_ScansAgainAPageWhoseEarlierRequestTimedOut()
        {
            using (TestSite objSite = new TestSite())
            {
                // Addresses are matched without regard to case, so /SLOW.html finds the timed-out
                // entry of /slow.html; b.html links it only after that request has timed out.
                objSite.AddPage("/index.html", "Home", "slow.html", "a.html")
                       .Add("/slow.html", "<html><head><title>Slow</title></head></html>", intDelay: 6000)
                       .Add("/a.html", "<html><body><a href=\"b.html\">B</a></body></html>", intDelay: 1000)
                       .Add("/b.html", "<html><body><a href=\"SLOW.html\">Slow</a></body></html>", intDelay: 1000)
                       .AddPage("/SLOW.html", "Slow twin");
                // The 1500 ms timeout ends the 6000 ms request for slow.html at about 1.5 s.
                // SLOW.html is found only at about 2 s, after a.html and b.html have each taken
                // 1000 ms.
                TestScan.Reset(s => { s.Settings_UniquePagesOnly = false; s.Settings_ResponseTimingTimeout = 1500; });

                string strOutput = TestScan.Run(objSite.Url("/index.html"));

                Assert.Contains("\tTimeout\t", TestScan.Line(strOutput, objSite.Url("/slow.html")));
                Assert.Contains("\t200\t", TestScan.Line(strOutput, objSite.Url("/SLOW.html")));
            }
        }

        [Fact]
        public void ExcludedExtension_IsNeitherTestedNorFollowed()
        {
            using (TestSite objSite = new TestSite())
            {
                objSite.AddPage("/index.html", "Home", "doc.pdf", "doc.txt").Add("/doc.pdf", "pdf", "application/pdf").Add("/doc.txt", "txt", "text/plain");
                // An extension is matched with or without its leading dot, and entries are
                // separated by commas.
                TestScan.Reset(s => s.Scope_ResponseTimingExcludedExtensions = "pdf, .zip");

                string strOutput = TestScan.Run(objSite.Url("/index.html"));

                // An excluded file gets no report line at all, while a plain text file is still
                // tested.
                Assert.Null(TestScan.Line(strOutput, objSite.Url("/doc.pdf")));
                Assert.NotNull(TestScan.Line(strOutput, objSite.Url("/doc.txt")));
            }
        }

        [Fact]
        public void FileStartPage_IsReadFromDisk()
        {
            string strFile = Path.Combine(TestScan.DataFolder, "local.html");
            // The data folder may not exist yet, so it is created before the page is written.
            Directory.CreateDirectory(TestScan.DataFolder);
            File.WriteAllText(strFile, "<html><head><title>Local</title></head></html>");
            TestScan.Reset();

            string strOutput = TestScan.Run(new Uri(strFile).AbsoluteUri);

            // A file is reported with the status OK rather than an HTTP code, and with Skipped as
            // its body time.
            Assert.Matches(@"^1\tOK\t\d+\.\d\d\tSkipped\t.*\tlocal\.html\t", TestScan.Line(strOutput, new Uri(strFile).AbsoluteUri));
        }

        [Fact]
        public void Stop_EndsARunningScan()
        {
            using (TestSite objSite = new TestSite())
            {
                string[] a_strPages = Enumerable.Range(1, 40).Select(i => "p" + i + ".html").ToArray();
                objSite.AddPage("/index.html", "Home", a_strPages);
                // Forty pages that each take 500 ms, with the utilization setting at 2, keep the
                // scan busy well past the stop issued 2 seconds in.
                foreach (string strPage in a_strPages) objSite.Add("/" + strPage, "<html><head><title>Slow</title></head></html>", intDelay: 500);
                TestScan.Reset(s => s.Settings_ResponseTimingMaxResourceUtilization = 2);

                // TestScan.Run returns only when the scan ends, so it runs on its own thread while
                // this thread calls Stop.
                Thread objScan = new Thread(() => TestScan.Run(objSite.Url("/index.html")));
                objScan.Start();
                Thread.Sleep(2000);
                TestScan.Spider.Stop();

                // The scan thread must end within 15 s, with at most 20 of the 40 pages scanned.
                Assert.True(objScan.Join(15000));
                Assert.InRange(TestScan.Spider.TotalTargetPagesScanned, 1, 20);
            }
        }

        [Fact]
        public void Rescan_ScansThePagesAlreadyScannedAgain()
        {
            using (TestSite objSite = new TestSite())
            {
                // The first scan covers index.html, a.html and new.html, which is linked but never
                // added to the site.
                objSite.AddPage("/index.html", "Home", "a.html").AddPage("/a.html", "A", "new.html");
                TestScan.Reset();
                TestScan.Run(objSite.Url("/index.html"));
                // a.html is replaced with a new title, which the rescan must pick up.
                objSite.AddPage("/a.html", "A changed");
                // The finished scan queues its own stop request; a rescan started before that has run
                // would be stopped by it.
                Thread.Sleep(500);

                bsSpider objSpider = TestScan.Spider;
                // The spider is reused with its collected data cleared. ScanInitialising is set
                // before Start so that the loop below does not end before the scan has begun.
                objSpider.ClearCollectionsData();
                objSpider.ScanInitialising = true;
                objSpider.Start(bsUtilities.GetBaseURI(objSite.Url("/index.html")), objSite.Url("/index.html"), false);
                int intPages = 0;
                // Drains the page feed in 50 ms waits until the scan has begun, finished and left
                // nothing to take.
                while (objSpider.ScanInitialising || objSpider.ScanInProgress || objSpider.ScannedPagesFeed.Count > 0)
                {
                    bsPage objPage;
                    if (objSpider.ScannedPagesFeed.TryTake(out objPage, 50)) intPages++;
                }

                // All three pages come through the feed again, each marked as scanned, and a.html
                // carries its changed title.
                Assert.Equal(3, intPages);
                Assert.All(objSpider.ScannedPagesPerm, p => Assert.True(p.m_blnPageScanned));
                Assert.Equal("A changed", objSpider.ScannedPagesPerm.Single(p => p.m_strPageURL == objSite.Url("/a.html")).PageTitle);
            }
        }
    }
}
