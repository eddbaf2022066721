/*
 * Checks the helpers that turn failures into result codes and texts, plus a few URL, link, rate
 * and domain utilities, mostly by calling them directly. The time that HandleException and
 * HandleCustomException return is a marker rather than a duration: FormatToTwoDecimals prints it
 * as Timed Out, Error or Skipped.
 */
using System.Linq;
using System.Net;
using System.Threading;
using SiteScan.Classes;
using SiteScan.Classes.Helpers;
using Xunit;

namespace SiteScan.Tests
{
    public class HelperTests
    {
        [Fact]
        public void WebExceptionHelper_ReportsTimeoutsProtocolErrorsAndSkippedPages()
        {
            string strCode, strDescription;
            double dblTime;

            // The 5000 ms limit is reported as 5 seconds, and the BODY argument makes the text
            // name the page body.
            bsWebExceptionHelper.HandleException(new WebException("slow", WebExceptionStatus.Timeout), out strCode, out strDescription, out dblTime, 5000, false, "BODY");
            Assert.Equal("Timeout", strCode);
            Assert.Equal("The page body timed out after 5 seconds.", strDescription);
            Assert.Equal("Timed Out", bsUtilities.FormatToTwoDecimals(dblTime));

            using (TestSite objSite = new TestSite())
            {
                // A real 404 comes from the test site. GetResponse throws WebException for it, and
                // the helper reports it as NotFound with the text 404 - Not Found.
                WebException objNotFound = Assert.Throws<WebException>(() => WebRequest.Create(objSite.Url("/none.html")).GetResponse());
                bsWebExceptionHelper.HandleException(objNotFound, out strCode, out strDescription, out dblTime, 5000, false);
            }
            Assert.Equal("NotFound", strCode);
            Assert.Equal("404 - Not Found", strDescription);
            Assert.Equal("Error", bsUtilities.FormatToTwoDecimals(dblTime));

            // Scope exclusions by extension or depth are reported as Skipped, while validation
            // failures and system exceptions are reported as Error.
            bsWebExceptionHelper.HandleCustomException(bsWebExceptionHelper.CustomErrorCodes.FileExtensionExcluded, out strCode, out strDescription, out dblTime);
            Assert.Equal("Skipped", bsUtilities.FormatToTwoDecimals(dblTime));
            Assert.Contains("extension is excluded", strDescription);
            bsWebExceptionHelper.HandleCustomException(bsWebExceptionHelper.CustomErrorCodes.OutwithScanDepth, out strCode, out strDescription, out dblTime);
            Assert.Contains("outside the scan depth", strDescription);
            bsWebExceptionHelper.HandleCustomException(bsWebExceptionHelper.CustomErrorCodes.LinkValidationFailed, out strCode, out strDescription, out dblTime);
            Assert.Equal("Error", bsUtilities.FormatToTwoDecimals(dblTime));
            bsWebExceptionHelper.HandleCustomException(bsWebExceptionHelper.CustomErrorCodes.LinkGeneratedSystemException, out strCode, out strDescription, out dblTime);
            Assert.Equal("Error", bsUtilities.FormatToTwoDecimals(dblTime));
        }

        [Fact]
        public void UrlHelpers_AnswerNoForAnAddressThatIsNotAURL()
        {
            string strTrueURL, strDescription;

            Assert.Null(bsUtilities.GetURLContentType(new bsOptions(), "not a url"));
            // An address that is not a URL gives no content type and is not connectable, and the
            // true URL comes back unchanged.
            Assert.False(bsUtilities.IsURLConnectable("not a url", new bsOptions(), out strTrueURL, out strDescription));
            Assert.Equal("not a url", strTrueURL);
        }

        [Fact]
        public void LinkComparer_TakesLinksMadeWithoutAReferrer()
        {
            // These links are made without a referrer. The first two share an address, so three
            // links give two distinct ones.
            bsLink[] a_objLinks = { new bsLink("http://127.0.0.1/a.html"), new bsLink("http://127.0.0.1/a.html"), new bsLink("http://127.0.0.1/b.html") };

            Assert.Equal(2, a_objLinks.Distinct(new bsLinkDistinctComparer()).Count());
        }

        [Fact]
        public void AverageTracker_StoresNoRateOnTheTickThatStartsAWindow()
        {
            bsAverageTracker objTracker = new bsAverageTracker();

            // The first tick opens a window and stores no rate, so throughput stays 0. Another
            // tick about 100 ms later gives a value between 1 and 20.
            objTracker.Tick();
            Assert.Equal(0, objTracker.Throughput());

            Thread.Sleep(100);
            objTracker.Tick();
            Assert.InRange(objTracker.Throughput(), 1, 20);
        }

        [Theory]
        [InlineData("http://blog.example.com/a.html", "example.com")]
        [InlineData("https://www.example.com/", "example.com")]
        [InlineData("http://shop.example.co.uk/basket", "example.co.uk")]
        [InlineData("http://127.0.0.1:8080/", "127.0.0.1")]
        public void GetDomain_DropsTheSubdomains(string strURL, string strDomain)
        {
            // Only the registrable domain is kept: a two-part suffix such as co.uk stays whole,
            // and an IP address comes back without its port.
            Assert.Equal(strDomain, bsGetDomain.GetDomainFromUrl(strURL));
        }
    }
}
