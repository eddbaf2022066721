using System.Collections.Generic;
using System.Collections;
using System.Timers;               // for timer
using System.Net;                  // for http data

namespace SiteScan.Classes
{
    /// <summary>
    /// One row of status results for a link, holding up to five URLs, the HTTP status, the content
    /// length and the body load time.
    /// </summary>
    class bsLinkStatus 
    {
        #region Properties
        public string m_strPageTitle;
        public string m_strLink1URL;
        public string m_strLink2URL;
        public string m_strLink3URL;
        public string m_strLink4URL;
        public string m_strLink5URL;
        public string m_strLinkHTTPStatusCode;
        public long m_lngLinkContentLength;
        public double m_dblLinkBodyLoadTime = (double)bsUtilities.TimingStatus.Blank;
        #endregion
    }

    /// <summary>
    /// Two links are equal when both the referrer and the absolute target match. Distinct therefore
    /// keeps one link per page-to-target pair, and the same target linked from two pages stays as
    /// two entries.
    /// </summary>
    internal class bsLinkDistinctComparer : IEqualityComparer<bsLink>
    {
        #region Methods

        public bool Equals(bsLink x, bsLink y)
        {
            // Two items are equal if their keys are equal.
            return x.m_strRefererURL == y.m_strRefererURL && x.m_strTargetAbsoluteURL == y.m_strTargetAbsoluteURL;
        }
        public int GetHashCode(bsLink obj)
        {
            // A link made without a referrer holds null there, and hashes as an empty referrer.
            return (obj.m_strRefererURL ?? string.Empty).GetHashCode() ^ obj.m_strTargetAbsoluteURL.GetHashCode();
        }
        #endregion
    }

    /// <summary>
    /// Statuses are equal when m_strLink1URL matches; every other field is ignored.
    /// </summary>
    internal class bsLinkStatusDistinctComparer : IEqualityComparer<bsLinkStatus>
    {
        #region Methods
        public bool Equals(bsLinkStatus x, bsLinkStatus y)
        {
            // Two items are equal if their keys are equal.
            return x.m_strLink1URL == y.m_strLink1URL;
        }
        public int GetHashCode(bsLinkStatus obj)
        {
            return obj.m_strLink1URL.GetHashCode() ^ obj.m_strLink1URL.GetHashCode();
        }


        #endregion
    }
}
