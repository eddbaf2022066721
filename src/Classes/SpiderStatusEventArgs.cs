using System;

namespace SiteScan.Classes
{
    /// <summary>
    /// Event data with no setters: handlers read the two timing status objects but cannot replace
    /// them.
    /// </summary>
    class SpiderStatusEventArgs : EventArgs
    {
        /// <summary>
        /// Constructor accepts ScanTimingStatus objects.
        /// <param name="objResponseTimingStatus">Response Timing object with status properties.</param>
        /// <param name="objLoadTimingStatus">Load Timing object with status properties.</param>
        /// </summary>
        public SpiderStatusEventArgs(bsSpider.ScanTimingStatus objResponseTimingStatus, bsSpider.ScanTimingStatus objLoadTimingStatus)
        {
            _objResponseTimingStatus = objResponseTimingStatus;
            _objLoadTimingStatus = objLoadTimingStatus;
        }

        /// <summary>
        /// Assigned only in the constructor, so the reference stays fixed for the life of the
        /// event.
        /// </summary>
        private bsSpider.ScanTimingStatus _objResponseTimingStatus;
        /// <summary>
        /// Response Timing object with status properties.
        /// </summary>
        public bsSpider.ScanTimingStatus ResponseTimingStatus
        {
            get { return _objResponseTimingStatus; }
        }
        
        private bsSpider.ScanTimingStatus _objLoadTimingStatus;
        /// <summary>
        /// Load Timing object with status properties.
        /// </summary>
        public bsSpider.ScanTimingStatus LoadTimingStatus
        {
            get { return _objLoadTimingStatus; }
        }
    }
}
