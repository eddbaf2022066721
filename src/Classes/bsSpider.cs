/*
 * Runs a site scan as two pipelines of blocking feeds worked by tasks on custom schedulers. Start
 * resets the counters, then queues the start page (or, on a rescan, the pages already scanned)
 * onto the pending feed. Pending-page loops scan each page into the scanned feeds and, while new
 * links are gathered, hand it to the spidered feed, whose single loop turns unseen links into more
 * pending pages. With full-load timing on, scanned pages are also queued for browser load timing
 * on STA threads. A 500 ms timer polls the feed counts and in-flight counters, decides when each
 * side is complete and raises a status event; pausing, throttling, page limits and cancellation
 * are checked inline as pages move between feeds.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using System.Web;
using System.Windows;
using System.Windows.Forms;

using SiteScan.Classes.Helpers;
using SiteScan.Resources.Strings;

using System.Threading.Tasks.Schedulers;

namespace SiteScan.Classes
{
    /// <summary>
    /// Holds one scan's feeds, trackers and stop flags per instance. Many counters, flags,
    /// schedulers and the options live in static fields, so they are shared by every instance of
    /// this class.
    /// </summary>
    internal class bsSpider
    {
        #region Constructors, Destructors

        /// <summary>
        /// The options and the invoker go into static members, so constructing another spider
        /// changes what this one reads. The timer fires every 500 ms once Start enables it, and
        /// AutoReset keeps it firing until MonitorStatus disables it.
        /// </summary>
        public bsSpider( bsOptions              objOptions,
                         ISynchronizeInvoke     objEventSyncInvokeObject)
        {
            m_objOptions = objOptions;
            m_objEventSyncInvoker = objEventSyncInvokeObject;

            m_objStatusTimer.AutoReset = true;
            m_objStatusTimer.Elapsed  += MonitorStatus;
        }

        #endregion Constructors, Destructors

        #region Properties

        #region Read-Write

        /// <summary>
        /// Read by every add method; while it is true, any thread about to add a page to a feed
        /// waits in 500 ms steps. The loops add pages as part of processing, so they stall as well.
        /// </summary>
        public bool SpiderPaused
        {
            get { return m_blnSpiderPaused; }
            set { m_blnSpiderPaused = value; }
        }
        /// <summary>
        /// When true, each pending-page and load-time loop sleeps SpiderThrottledDuration
        /// milliseconds (1000 by default) after every page it processes.
        /// </summary>
        public bool SpiderThrottled
        {
            get { return m_blnSpiderThrottled; }
            set { m_blnSpiderThrottled = value; }
        }
        public int SpiderThrottledDuration
        {
            get { return m_intSpiderThrottledDuration; }
            set { m_intSpiderThrottledDuration = value; }
        }

        #endregion Read-Write
        #region Read Only

        /// <summary>
        /// Set from Start's argument. False means a rescan of pages already held, which also skips
        /// ID assignment and link following.
        /// </summary>
        public bool GetNewLinks
        {
            get { return m_blnGetNewLinks; }
        }

        /// <summary>
        /// Read straight from the options on each call, so it follows option changes made during a
        /// scan.
        /// </summary>
        public bool LoadTiming
        {
            get { return m_objOptions.Scanning.Performance_PageFullLoad; }
        }

        #region Collections

        /// <summary>
        /// Pending Pages for spidering (PendingPages)
        /// </summary>
        public BlockingCollection<bsPage> PendingPagesFeed
        {
            // The feeds are replaced by ClearCollections and ClearCollectionsData, so read these
            // properties again after a reset instead of keeping an old reference.
            get { return ma_objPendingPages_Feed; }
        }

        /// <summary>
        /// Pending Pages for spidering (PendingPages)
        /// </summary>
        public int PendingPagesFeed_Count
        {
            get { return ma_objPendingPages_Feed.Count; }
        }

        /// <summary>
        /// Scanned Pages for Spidered Links (SpideredPages)
        /// </summary>
        public BlockingCollection<bsPage> SpideredPagesFeed
        {
            get { return ma_objSpideredPages_Feed; }
        }

        /// <summary>
        /// Scanned Pages for Spidered Links (SpideredPages)
        /// </summary>
        public int SpideredPagesFeed_Count
        {
            get { return ma_objSpideredPages_Feed.Count; }
        }

        /// <summary>
        /// Scanned Pages (log and processing only (ScannedPages))
        /// </summary>
        public BlockingCollection<bsPage> ScannedPagesFeed
        {
            // Filled by AddScannedPage and drained by consumers of this property;
            // ResponseTimingComplete stays false while it holds any page.
            get { return ma_objScannedPages_Feed; }
        }

        /// <summary>
        /// Pages Scanned (Permanent data retention for reporting (ScannedPages)) (log and processing only (ScannedPages))
        /// </summary>
        public int ScannedPagesFeed_Count
        {
            get { return ma_objScannedPages_Feed.Count; }
        }

        /// <summary>
        /// Pages Scanned (Permanent data retention for reporting (ScannedPages))
        /// </summary>
        public BlockingCollection<bsPage> ScannedPagesPerm
        {
            // Keeps every scanned page for the run; GetScannedPage searches it for duplicates and
            // MoveScannedPagesToPendingPages replaces it for a rescan.
            get { return ma_objScannedPages_Perm; }
        }

        /// <summary>
        /// Pages Scanned (Permanent data retention for reporting (ScannedPages))
        /// </summary>
        public int ScannedPagesPerm_Count
        {
            get { return ma_objScannedPages_Perm.Count; }
        }

        /// <summary>
        /// Full-load timed Scanned Pages for reporting (LoadTimedPages)
        /// </summary>
        public BlockingCollection<bsPage> LoadTimedPagesCompleteFeed
        {
            // Holds measured pages, including those whose measurement did not complete;
            // GetLoadTimingStatus marks it complete for adding when the load side is done.
            get { return ma_objLoadTime_CompletePages_Feed; }
        }

        /// <summary>
        /// Pending full-load timed Scanned Pages for reporting (LoadTimedPages)
        /// </summary>
        public int LoadTimePendingPagesFeed_Count
        {
            get { return ma_objLoadTime_PendingPages_Feed.Count; }
        }

        /// <summary>
        /// Completed full-load timed Scanned Pages for reporting (LoadTimedPages)
        /// </summary>
        public int LoadTimeCompletePagesFeed_Count
        {
            get { return ma_objLoadTime_CompletePages_Feed.Count; }
        }

        /// <summary>
        /// Pages Scanned (referring links only (Links))
        /// </summary>
        public BlockingCollection<bsLink> ReferringLinksPerm
        {
            // Every link accepted by ProcessSpideredPage; ReferringLinkExists searches it both to
            // avoid queuing a link twice and to count distinct source pages.
            get { return ma_objReferringLinks_Perm; }
        }

        #endregion Collections

        public ScanTimingStatus ResponseTimingStatus
        {
            get { return m_objResponseTimingStatus; }
        }
        public ScanTimingStatus LoadTimingStatus
        {
            get { return m_objLoadTimingStatus; }
        }
        public bool ScanInProgress
        {
            get
            {
                // Derived from the statuses the status timer writes, not from the feeds, so it can
                // lag the real state by up to one 500 ms tick.
                return ((ResponseTimingStatus == ScanTimingStatus.InProgress) || (LoadTimingStatus == ScanTimingStatus.InProgress));
            }
        }
        /// <summary>
        /// Cleared by StartResponseTiming once the loops are queued; while true, an idle response
        /// side with no scanned page reports NotStarted instead of Completed.
        /// </summary>
        public bool ScanInitialising
        {
            get { return m_blnScanInitialising; }
            set { m_blnScanInitialising = value; }
        }

        public bool ResponseTimingComplete
        {
            get
            {
                // All five must be zero. The in-flight counters cover a page already taken from a
                // feed but still being processed, which the feed counts alone would miss.
                return ((m_intTaskQueue_PendingPagesLoop_Count == 0) && (m_intTaskQueue_SpideredPagesLoop_Count == 0) &&
                        (PendingPagesFeed_Count == 0) && (SpideredPagesFeed_Count == 0) && (ScannedPagesFeed_Count == 0));
            }
        }
        public bool LoadTimingComplete
        {
            // The load side needs no page in flight in a load loop and both load feeds empty, so
            // the completed-load feed must also be drained by its consumers.
            get { return ((m_intTaskQueue_LoadTimePendingPagesLoop_Count == 0) && (LoadTimePendingPagesFeed_Count == 0) && (LoadTimeCompletePagesFeed_Count == 0)); }
        }

        public string ScanningFinalStatusMessage
        {
            get { return m_strFinalStatusMessage; }
        }
        public string ScanningInterimStatusMessage
        {
            get { return m_strInterimStatusMessage; }
            set { m_strInterimStatusMessage = value; }
        }

        public DateTime ScanStartTime
        {
            get { return m_dteScanStartTime; }
        }

        public double ResponseTimedPagesPerSecond
        {
            get { return m_objResponseTimingAverageTracker.Throughput(); }
        }
        public double LoadTimedPagesPerSecond
        {
            get { return m_objLoadTimingAverageTracker.Throughput(); }
        }

        /// <summary>
        /// Starts at 1 for the start page on a fresh spider, rises by one per link queued and falls
        /// by one for each page skipped as duplicate or disabled. Example: start page plus 3 queued
        /// links, one disabled, gives 1 + 3 - 1 = 3.
        /// </summary>
        public int TotalTargetPagesToScan
        {
            get { return m_intTotalTargetPagesToScan; }
        }
        public int TotalTargetPagesScanned
        {
            get { return m_intTotalTargetPagesScanned; }
        }
        public int TotalTargetPagesSkipped
        {
            get { return m_intTotalTargetPagesSkipped; }
        }
        /// <summary>
        /// Counts distinct referer pages whose links have been followed; compared with the settings
        /// and edition source-page limits.
        /// </summary>
        public int TotalSourcePagesAdded
        {
            get { return m_intTotalSourcePagesAdded; }
        }

        /// <summary>
        /// LoadTimed counts every page that left the load step and LoadTimeSkipped the subset whose
        /// measurement did not complete, so LoadTimed already includes the skipped pages.
        /// </summary>
        public int TotalTargetPagesToLoadTime
        {
            get { return m_intTotalTargetPagesToLoadTime; }
        }
        public int TotalTargetPagesLoadTimed
        {
            get { return m_intTotalTargetPagesLoadTimed; }
        }
        public int TotalTargetPagesLoadTimeSkipped
        {
            get { return m_intTotalTargetPagesLoadTimedSkipped; }
        }
        #endregion Read Only

        #endregion Properties

        #region Methods

        #region Events

        #region Declarations

        /// <summary>
        /// Static, so the invoker passed to the most recently constructed spider is used for events
        /// raised by any instance.
        /// </summary>
        private static ISynchronizeInvoke      m_objEventSyncInvoker { get; set; }

        public event EventHandler<SpiderStatusEventArgs> SpiderStatus_Changed;

        private void RaiseEvent_SpiderStatus_Changed(ScanTimingStatus objResponseTimingStatus, ScanTimingStatus objLoadTimingStatus)
        {
            // The handler is copied to a local before the null check, so a subscriber leaving
            // between the check and the call cannot turn it null.
            EventHandler<SpiderStatusEventArgs>          objEventToCall          = SpiderStatus_Changed;
            SpiderStatusEventArgs                        objEventArgs            = new SpiderStatusEventArgs(objResponseTimingStatus, objLoadTimingStatus);

            if (objEventToCall != null)
            {
                if (m_objEventSyncInvoker != null)
                {
                    // Invoke runs the handlers on the invoker's thread and waits for them, so the
                    // timer thread blocks until they return; without an invoker they run on the
                    // timer's own thread.
                    m_objEventSyncInvoker.Invoke(objEventToCall, new object[] { this, objEventArgs });
                }
                else
                {
                    objEventToCall(this, objEventArgs);
                }
            }
        }

        #endregion Declarations

        #endregion Events

        #region Spider

        /// <summary>
        /// Serialises the part of AddScannedPage that assigns the ID, ticks the tracker and checks
        /// the target limit, so those steps happen for one page at a time.
        /// </summary>
        private object m_objLocker = new object();

        #region Scanning

        public void Start(Uri     uriSiteBaseURI,
                          string  strStartPageURL,
                          bool    blnGetNewLinks)
        {
            try
            {
                #region Initialise

                // An empty start URL returns before anything changes: no status is set and the
                // timer is not enabled.
                if (String.IsNullOrEmpty(strStartPageURL))
                {
                    return;
                }

                // Both statuses are set to InProgress before any task is queued, so callers
                // polling ScanInProgress see the scan as running at once.
                m_objResponseTimingStatus = ScanTimingStatus.InProgress;
                m_objLoadTimingStatus     = ScanTimingStatus.InProgress;
                m_uriSiteBaseURI          = uriSiteBaseURI;
                // m_blnGetNewLinks must be set before ClearCounters, which reads it to seed the
                // target count with 1 for the start page.
                m_blnGetNewLinks          = blnGetNewLinks;
                m_intResponseTimingMaxDegreeOfParallelism = m_objOptions.Scanning.Settings_ResponseTimingMaxResourceUtilization;
                m_intLoadTimingMaxDegreeOfParallelism     = m_objOptions.Scanning.Performance_LoadTimingMaxResourceUtilization;

                // ClearCounters also creates fresh stop flags; every add method and loop reads
                // them, so it has to run before any task starts.
                ClearCounters();

                // A rescan queues the pages from the last scan instead of a start page.
                if (!GetNewLinks)
                {
                    MoveScannedPagesToPendingPages();
                }

                #endregion

                #region Response Timing

                // Custom task scheduler to:
                // - Limit Max Degree Of Parallelism (MaxDegreeOfParallelism)
                // - Set the thread priority and apartment state
                m_objResponseTimingTaskScheduler = new QueuedTaskScheduler(3 + m_intResponseTimingMaxDegreeOfParallelism, "SiteScan.Spider.ResponseTiming", false, ThreadPriority.BelowNormal, ApartmentState.MTA, 0, null, null);

                m_objTaskQueue_MainResponseTimingLoop     = m_objResponseTimingTaskScheduler.ActivateNewQueue(1);
                m_objTaskQueue_PendingPagesLoop_01        = m_objResponseTimingTaskScheduler.ActivateNewQueue(2);
                m_objTaskQueue_PendingPagesLoop_02        = m_objResponseTimingTaskScheduler.ActivateNewQueue(3);
                // The scheduler has 3 more threads than the response parallelism; a setting of 4
                // gives 7, for the 4 pending-page loops, the spidered-page loop, the start task
                // and stop requests queued on the main queue. HideScheduler keeps tasks created
                // inside StartResponseTiming from landing on this scheduler unless a queue is
                // named.
                m_objTaskQueue_SpideredPagesLoop          = m_objResponseTimingTaskScheduler.ActivateNewQueue(5);

                // Task the spidering to the new queues using the new scheduler
                Task.Factory.StartNew(() => StartResponseTiming(strStartPageURL),
                                      CancellationToken.None,
                                      TaskCreationOptions.DenyChildAttach | TaskCreationOptions.HideScheduler,
                                      m_objTaskQueue_MainResponseTimingLoop);

                #endregion

                #region Load Timing

                // Load timing gets its own scheduler of STA threads, one more than the load
                // parallelism, as used to host the browser wrappers. When load timing is off
                // nothing is created here and GetLoadTimingStatus reports Completed on the first
                // tick.
                if (LoadTiming)
                {
                    // Custom task scheduler to:
                    // - Limit Max Degree Of Parallelism (MaxDegreeOfParallelism)
                    // - Set the thread priority and apartment state
                    m_objLoadTimingTaskScheduler = new QueuedTaskScheduler(1 + m_intLoadTimingMaxDegreeOfParallelism, "SiteScan.Spider.LoadTiming", false, ThreadPriority.BelowNormal, ApartmentState.STA, 0, null, null);

                    m_objTaskQueue_MainLoadTimingLoop         = m_objLoadTimingTaskScheduler.ActivateNewQueue(1);
                    m_objTaskQueue_LoadTimePendingPagesLoop   = m_objLoadTimingTaskScheduler.ActivateNewQueue(2);

                    // Start the main load timing process using the new scheduler
                    Task.Factory.StartNew(() => StartLoadTiming(),
                                          CancellationToken.None,
                                          TaskCreationOptions.DenyChildAttach | TaskCreationOptions.HideScheduler,
                                          m_objTaskQueue_MainLoadTimingLoop);
                }

                #endregion

                // Start monitoring the spider status
                StartMonitoringStatus();

                return;

            }
            catch (Exception e)
            {
                // Any failure during setup is shown as a warning and Start returns normally.
                bsErrorHelper.DisplayError(bsErrorResx.scan_startscan_failed, bsErrorHelper.ErrorLevel.Warning, e, null, null, null);
                return;
            }
        }

        #region CancellationTokenSource Declarations

        private CancellationTokenSource m_objResponseTimingStopFlag;
        private CancellationTokenSource m_objLoadTimingStopFlag;

        #endregion

        public void StopResponseTimingAsync()
        {
            // Requests after the first return here, which matters because each status tick and
            // each over-limit page calls this; the cancel itself is queued on the main response
            // queue.
            if (m_objResponseTimingStopFlag.IsCancellationRequested)
            {
                return;
            }

            Task.Factory.StartNew(() => StopResponseTiming(),
                                  CancellationToken.None,
                                  TaskCreationOptions.DenyChildAttach | TaskCreationOptions.HideScheduler,
                                  m_objTaskQueue_MainResponseTimingLoop);
        }
        private void StopResponseTiming()
        {
            // Cancelling ends the consuming loops of the pending and spidered feeds with
            // OperationCanceledException and makes the add methods return without adding; false
            // lets every registered callback run even if one throws.
            m_objResponseTimingStopFlag.Cancel(throwOnFirstException: false);
        }

        public void StopLoadTimingAsync()
        {
            // The same guard for the load side: once cancellation is requested, further calls do
            // nothing.
            if (m_objLoadTimingStopFlag.IsCancellationRequested)
            {
                return;
            }

            Task.Factory.StartNew(() => StopLoadTiming(),
                                  CancellationToken.None,
                                  TaskCreationOptions.DenyChildAttach | TaskCreationOptions.HideScheduler,
                                  m_objTaskQueue_MainResponseTimingLoop);
        }
        private void StopLoadTiming()
        {
            // Ends the load-time loops, which then clear the pending load feed and dispose their
            // browser wrappers.
            m_objLoadTimingStopFlag.Cancel(throwOnFirstException: false);
        }

        /// <summary>
        /// Stop both timing processes and wait until the scan has finished
        /// </summary>
        public void Stop()
        {
            // Both sides are cancelled inline, then the loop waits for the status timer to report
            // both complete.
            StopResponseTiming();
            StopLoadTiming();

            while (ScanInProgress)
            {
                Thread.Sleep(50);
                // Sleeping in 50 ms steps with DoEvents keeps the calling thread handling
                // messages, so status events marshalled to it through Invoke can run while it
                // waits.
                Application.DoEvents();
            }
        }
        #endregion

        #region Spider

        /// <summary>
        /// Static: set by the constructor and Start, and read by every task and by each bsPage
        /// created here.
        /// </summary>
        private static bsOptions      m_objOptions;
        private static Uri            m_uriSiteBaseURI;
        private static bool           m_blnGetNewLinks;
        /// <summary>
        /// Taken once the response loops are queued, not when Start is called.
        /// </summary>
        private DateTime              m_dteScanStartTime;

        #region Task Scheduler/Queue objects

        /// <summary>
        /// Kept in static fields so the stop methods and StartResponseTiming can queue work on
        /// queues created by Start.
        /// </summary>
        private static QueuedTaskScheduler      m_objResponseTimingTaskScheduler;
        private static TaskScheduler            m_objTaskQueue_MainResponseTimingLoop;
        private static TaskScheduler            m_objTaskQueue_SpideredPagesLoop;
        private static TaskScheduler            m_objTaskQueue_PendingPagesLoop_01;
        private static TaskScheduler            m_objTaskQueue_PendingPagesLoop_02;

        private static QueuedTaskScheduler      m_objLoadTimingTaskScheduler;
        private static TaskScheduler            m_objTaskQueue_MainLoadTimingLoop;
        private static TaskScheduler            m_objTaskQueue_LoadTimePendingPagesLoop;
        #endregion

        #region Response Timing

        /// <summary>
        /// Copied from options in Start; StartResponseTiming launches this many pending-page loops.
        /// </summary>
        private static int            m_intResponseTimingMaxDegreeOfParallelism = 0;

        #endregion

        /// <summary>
        /// Spider Scanning
        /// </summary>
        private bool StartResponseTiming(string   strStartPageURL)
        {
            // Runs as the first task on the main response queue; on a rescan the pending feed
            // already holds the old pages, so no start page is made.
            bool blnSuccess = true;

            if (GetNewLinks)
            {
                // Built with an empty referer and title and with true in the positions that take a
                // link's validated and navigable flags in AddPendingPageFromLink.
                bsPage objStartPage = new bsPage(m_uriSiteBaseURI, m_objOptions, strStartPageURL, String.Empty, String.Empty, true, true, null, null, null);

                AddPendingPage(objStartPage);
            }

            // Dedicated queue to processing SpideredPages
            Task.Factory.StartNew(() => ProcessSpideredPages(),
                                  CancellationToken.None,
                                  TaskCreationOptions.DenyChildAttach | TaskCreationOptions.HideScheduler,
                                  m_objTaskQueue_SpideredPagesLoop);

            // Initial Tasking on the custom scheduler
            for (int intTaskCounter = 1; intTaskCounter <= m_intResponseTimingMaxDegreeOfParallelism; intTaskCounter++)
            {
                // Second Task on a dedicated queue to processing PendingPages
                if ((intTaskCounter % 2) == 0)
                {
                    // Even task numbers go to queue 02 and odd ones to queue 01; with a
                    // parallelism of 5, loops 1, 3 and 5 run on 01 and loops 2 and 4 on 02. All
                    // loops share one pending feed.
                    Task.Factory.StartNew(() => ProcessPendingPages(),
                                          CancellationToken.None,
                                          TaskCreationOptions.None,
                                          m_objTaskQueue_PendingPagesLoop_02);
                }
                else
                {
                    Task.Factory.StartNew(() => ProcessPendingPages(),
                                          CancellationToken.None,
                                          TaskCreationOptions.None,
                                          m_objTaskQueue_PendingPagesLoop_01);
                }
            }

            // Recorded only after every loop is queued; clearing the initialising flag lets
            // GetResponseTimingStatus finish a scan that ends with no page scanned.
            m_dteScanStartTime    = DateTime.Now;
            m_blnScanInitialising = false;

            return blnSuccess;
        }
        /// <summary>
        /// Raised inside the lock in AddScannedPage, so IDs follow the order pages are recorded,
        /// starting at 1 after ClearCounters.
        /// </summary>
        private static int            m_intPageIDCounter = 0;

        /// <summary>
        /// Add a Page from a Link onto PendingPages
        /// </summary>
        private bool AddPendingPage(bsPage objPage)
        {
            #region Spider Paused

            // While paused the caller polls every 500 ms; DoEvents only has messages to handle on
            // a thread with a message loop.
            while (m_blnSpiderPaused)
            {
                Thread.Sleep(500);
                Application.DoEvents();
            }

            #endregion Spider Paused

            // Checked after the pause, so a stop requested while paused is honoured before adding.
            if (m_objResponseTimingStopFlag.IsCancellationRequested)
            {
                return false;
            }

            bool blnSuccess = true;

            try
            {
                // With a bounded pending feed (500, see ClearCollections) Add waits until a loop
                // takes a page; an exception, such as adding to a feed marked complete, is logged
                // and reported as false.
                ma_objPendingPages_Feed.Add(objPage);
            }
            catch (Exception e)
            {
                bsErrorHelper.LogError(e);

                blnSuccess = false;
            }

            return blnSuccess;
        }

        /// <summary>
        /// Add a Page from a Link onto PendingPages
        /// </summary>
        private bool AddPendingPageFromLink(bsLink objLink)
        {
            bool blnSuccess = false;

            if (m_objResponseTimingStopFlag.IsCancellationRequested)
            {
                return false;
            }

            // Ignore redirects to self
            if (objLink.m_strRefererURL == objLink.m_strTargetAbsoluteURL)
            {
                return blnSuccess;
            }

            // The referer-only check counts a page as a new source the first time one of its links
            // is handled. For a page P linking to Q and R, Q raises the count to 1; R then finds P
            // already recorded by AddReferringLink and adds nothing.
            if (!ReferringLinkExists(targetAbsoluteURL: null, refererURL: objLink.m_strRefererURLStripped))
            {
                Interlocked.Increment(ref m_intTotalSourcePagesAdded);
                CheckMaxSourcePagesToScanLimits();
            }

            // The target check matches any referer, so with UniquePagesOnly a page linked from two
            // places is queued once and the second link is counted as skipped.
            if (m_objOptions.Scanning.Settings_UniquePagesOnly && ReferringLinkExists(objLink.m_strTargetAbsoluteURLStripped, null))
            {
                // Page has already been scanned, we only count and move on!
                Interlocked.Increment(ref m_intTotalTargetPagesSkipped);

                return blnSuccess;
            }

            bsPage objPage = new bsPage(m_uriSiteBaseURI,
                                        m_objOptions,
                                        objLink.m_strTargetAbsoluteURL,
                                        objLink.m_strRefererURL,
                                        objLink.m_strRefererTitle,
                                        objLink.m_blnTargetRelativeURLValidated,
                                        objLink.m_blnTargetRelativeURLNavigable,
                                        objLink.m_strTargetRelativeURLScheme,
                                        objLink.m_strTargetRelativeURL,
                                        objLink.m_strTargetLinkText);

            blnSuccess = AddPendingPage(objPage);

            // The target count rises whatever AddPendingPage returned.
            Interlocked.Increment(ref m_intTotalTargetPagesToScan);

            return blnSuccess;
        }

        /// <summary>
        /// Take a Page from the pending pages for data extraction
        /// </summary>
        private bsPage TakePendingPage()
        {
            bsPage objPage = null;

            // TryTake returns at once and leaves null when the feed is empty.
            ma_objPendingPages_Feed.TryTake(out objPage);

            return objPage;
        }

        /// <summary>
        /// Process all Pages on PendingPages
        /// </summary>
        private void ProcessPendingPages()
        {
            try
            {
                // Each loop waits on the shared pending feed until a page arrives, the feed is
                // completed and drained, or the response stop flag is cancelled.
                foreach (bsPage objPage in ma_objPendingPages_Feed.GetConsumingEnumerable(m_objResponseTimingStopFlag.Token))
                {
                    try
                    {
                        // Keeps ResponseTimingComplete false while ProcessPendingPage runs;
                        // finally lowers it even when processing throws.
                        Interlocked.Increment(ref m_intTaskQueue_PendingPagesLoop_Count);
                        ProcessPendingPage(objPage);
                    }
                    catch (Exception e)
                    {
                        bsErrorHelper.LogError(e);
                    }
                    finally
                    {
                        Interlocked.Decrement(ref m_intTaskQueue_PendingPagesLoop_Count);
                    }

                    if (m_blnSpiderThrottled)
                    {
                        Thread.Sleep(m_intSpiderThrottledDuration);
                    }
                }
            }
            catch (OperationCanceledException)
            {
                // On cancellation the remaining pending pages are discarded; with several loops
                // each one clears the same feed.
                ma_objPendingPages_Feed.Clear();
            }
        }
        /// <summary>
        /// Process individual Page
        /// </summary>
        private void ProcessPendingPage(bsPage objPage)
        {
            if (objPage == null)
            {
                return;
            }

            // Once the target limit is hit, pages are dropped without touching any counter, so the
            // feeds drain and the timer can end the scan.
            if (m_blnMaxTargetPagesToScanLimitHit)
            {
                return;
            }

            #region Scan the Page

            try
            {
                // With duplicate copying on, a page already in the perm store is not fetched
                // again. Example: if /a was scanned, a later pending /a either copies /a's results
                // or, with UniquePagesOnly, counts as skipped and lowers the target total.
                if (m_objOptions.Scanning.Settings_DuplicatePageCopy)
                {
                    // Check and Disable duplicate pages
                    bsPage objExistingPage = GetScannedPage(objPage.m_strPageURL);
                    // An existing entry whose response time is still TimedOut is treated as absent, so
                    // the page is scanned again instead of being copied.
                    if ((objExistingPage == null) || (objExistingPage.m_dblPageResponseTime == (double)bsUtilities.TimingStatus.TimedOut))
                    {
                        if (!m_blnMaxSourcePagesToScanLimitHit)
                        {
                            // The first flag is GetNewLinks only while under the source limit;
                            // past it the page is still scanned, with all three flags false.
                            objPage.Scan(GetNewLinks, true, false);
                        }
                        else
                        {
                            objPage.Scan(false, false, false);
                        }

                        // The fresh result stands over an entry that was treated as absent. After
                        // a redirect, the lookup is repeated with the page's URL as Scan left it.
                        // This lets a redirect onto an already scanned page be caught as a
                        // duplicate.
                        objExistingPage = null;
                        if (objPage.PageRedirected)
                        {
                            objExistingPage = GetScannedPage(objPage.m_strPageURL);
                        }
                    }

                    if (objExistingPage != null)
                    {
                        // Setting: UniquePagesOnly, No duplicate pages checks
                        if (m_objOptions.Scanning.Settings_UniquePagesOnly)
                        {
                            Interlocked.Increment(ref m_intTotalTargetPagesSkipped);

                            Interlocked.Decrement(ref m_intTotalTargetPagesToScan);

                            return;
                        }
                        else
                        {
                            // The page keeps its own URL and referer but takes the existing page's
                            // results; it then goes through the disabled check and is recorded
                            // like a scanned page.
                            CopyPendingPage(objExistingPage, ref objPage);
                        }
                    }
                }
                else
                {
                    if (!m_blnMaxSourcePagesToScanLimitHit)
                    {
                        // Without duplicate copying every pending page is scanned, using the same
                        // flag choice as above.
                        objPage.Scan(GetNewLinks, true, false);
                    }
                    else
                    {
                        objPage.Scan(false, false, false);
                    }
                }
            }
            catch (Exception e)
            {
                bsErrorHelper.LogError(e);

                return;
            }

            #endregion

            #region Scanning Error Checks

            try
            {
                // Page was disabled
                if (objPage.m_blnEnabled == false)
                {
                    // A disabled page, whether scanned or copied, is not recorded: it moves from
                    // the to-scan total to the skipped total.
                    Interlocked.Increment(ref m_intTotalTargetPagesSkipped);

                    Interlocked.Decrement(ref m_intTotalTargetPagesToScan);

                    return;
                }
            }
            catch (Exception e)
            {
                bsErrorHelper.LogError(e);

                return;
            }

            #endregion

            #region Data Post-Processing

            try
            {
                // Recording also checks the target limit and may queue the page for load timing; a
                // failure is logged and the page still goes on to link following.
                AddScannedPage(objPage);
            }
            catch (Exception e)
            {
                bsErrorHelper.LogError(e);
            }

            try
            {
                // Links are only followed on a fresh spider and while under the source limit, so a
                // rescan never grows the page set.
                if (GetNewLinks && !m_blnMaxSourcePagesToScanLimitHit)
                {
                    // Only add Spidered Pages where they are within the responseTiming operational criteria
                    AddSpideredPage(objPage);
                }
            }
            catch (Exception e)
            {
                bsErrorHelper.LogError(e);
            }

            #endregion
        }

        /// <summary>
        /// Share basic attributes from already checked page to other matching loop-back pages within scan
        /// NB: Only relevant if "UniquePagesOnly" and "PageDuplicateCopy" settings are enabled, the veracity of request's content vs response's location means that the latter's content may be false
        /// </summary>
        private void CopyPendingPage(bsPage    objExistingPage,
                                     ref bsPage r_objPage)
        {
            // The URL, title, response, timing and flag fields are copied; m_strPageURL, the
            // referer and the page's links stay as they were.
            r_objPage.m_strPageOriginalURL                    = objExistingPage.m_strPageOriginalURL;
            r_objPage.m_strPageOriginalRelativeURL            = objExistingPage.m_strPageOriginalRelativeURL;
            r_objPage.m_strPageOriginalRelativeURLDecoded     = objExistingPage.m_strPageOriginalRelativeURLDecoded;
            r_objPage.m_strPageTitle                          = objExistingPage.m_strPageTitle;
            r_objPage.m_strPageDescription                    = objExistingPage.m_strPageDescription;

            r_objPage.m_strPageResponseHTTPStatusCode         = objExistingPage.m_strPageResponseHTTPStatusCode;
            r_objPage.m_strPageResponseHTTPStatusDescription  = objExistingPage.m_strPageResponseHTTPStatusDescription;
            r_objPage.m_dblPageResponseTime                   = objExistingPage.m_dblPageResponseTime;
            r_objPage.m_dblPageBodyLoadTime                   = objExistingPage.m_dblPageBodyLoadTime;

            r_objPage.m_blnPageWithinResponseTimingDepth          = objExistingPage.m_blnPageWithinResponseTimingDepth;
            r_objPage.m_blnPageWithinLoadTimingDepth              = objExistingPage.m_blnPageWithinLoadTimingDepth;
            r_objPage.m_blnPageWithinResponseTimingFileExtensions = objExistingPage.m_blnPageWithinResponseTimingFileExtensions;
            r_objPage.m_blnPageWithinLoadTimingFileExtensions     = objExistingPage.m_blnPageWithinLoadTimingFileExtensions;
            r_objPage.m_blnPageScanned                            = objExistingPage.m_blnPageScanned;
            r_objPage.m_blnPageURLValidated                       = objExistingPage.m_blnPageURLValidated;
            r_objPage.m_blnPageURLNavigable                       = objExistingPage.m_blnPageURLNavigable;
            r_objPage.m_strPageURLScheme                          = objExistingPage.m_strPageURLScheme;
            r_objPage.m_strPageResponseServer                     = objExistingPage.m_strPageResponseServer;
            r_objPage.m_strPageResponseLastModified               = objExistingPage.m_strPageResponseLastModified;
            r_objPage.m_strPageContentType                        = objExistingPage.m_strPageContentType;
            r_objPage.m_lngPageContentLength                      = objExistingPage.m_lngPageContentLength;
            r_objPage.m_blnPageRedirected                         = objExistingPage.m_blnPageRedirected;
            r_objPage.m_blnPageIsLocal                            = objExistingPage.m_blnPageIsLocal;
            r_objPage.m_blnEnabled                                = objExistingPage.m_blnEnabled;
            r_objPage.m_blnCopiedPage                             = true;
            r_objPage.m_blnPageContentTypeIsBrowseable            = objExistingPage.m_blnPageContentTypeIsBrowseable;
        }


        /// <summary>
        /// Add a Page to SpideredPages
        /// </summary>
        private void AddSpideredPage(bsPage objPage)
        {
            #region Spider Paused

            while (m_blnSpiderPaused)
            {
                Thread.Sleep(500);
                Application.DoEvents();
            }

            #endregion Spider Paused

            // After a stop the page is never handed on, so its links are not followed.
            if (m_objResponseTimingStopFlag.IsCancellationRequested)
            {
                return;
            }

            // The spidered feed is always created unbounded, so this Add does not wait.
            ma_objSpideredPages_Feed.Add(objPage);
        }

        /// <summary>
        /// Process all Pages on SpideredPages
        /// </summary>
        private void ProcessSpideredPages()
        {
            try
            {
                // A single loop consumes this feed, so the check-then-add on ReferringLinks in
                // ProcessSpideredPage is not raced by another spidered loop.
                foreach (bsPage objPage in ma_objSpideredPages_Feed.GetConsumingEnumerable(m_objResponseTimingStopFlag.Token))
                {
                    // Past the source limit, pages are taken and thrown away so the feed still
                    // drains to zero for completion.
                    if (m_blnMaxSourcePagesToScanLimitHit)
                    {
                        continue;
                    }

                    try
                    {
                        Interlocked.Increment(ref m_intTaskQueue_SpideredPagesLoop_Count);
                        ProcessSpideredPage(objPage);
                    }
                    catch (Exception e)
                    {
                        bsErrorHelper.LogError(e);
                    }
                    finally
                    {
                        Interlocked.Decrement(ref m_intTaskQueue_SpideredPagesLoop_Count);
                    }
                }
            }
            catch (OperationCanceledException)
            {
                ma_objSpideredPages_Feed.Clear();
            }
        }
        /// <summary>
        /// Process individual Page
        /// </summary>
        private void ProcessSpideredPage(bsPage objPage)
        {
            try
            {
                if (objPage == null)
                {
                    return;
                }

                // Links are only followed from pages inside both the response-timing depth and the
                // allowed file extensions.
                if (!objPage.m_blnPageWithinResponseTimingDepth || !objPage.m_blnPageWithinResponseTimingFileExtensions)
                {
                    return;
                }

                bool blnLocked = false;

                // The page's link collection is locked for the whole loop, so any code locking the
                // same collection waits until every link is handled.
                Monitor.Enter(objPage.ma_objLinks, ref blnLocked);

                try
                {
                    foreach (bsLink link in objPage.ma_objLinks)
                    {
                        try
                        {
                            // Check for an existing referer of this link
                            bool blnReferringLinkExist = ReferringLinkExists(link.m_strTargetAbsoluteURLStripped, link.m_strRefererURLStripped);

                            // Add Page to main Pages collection
                            if (!blnReferringLinkExist)
                            {
                                // Add Link to pending Pages
                                AddPendingPageFromLink(link);
                            }

                            // Both steps key on the exact referer/target pair, so a second link
                            // from one page to the same target is ignored entirely; queuing runs
                            // before recording so AddPendingPageFromLink still sees the pair as
                            // new.
                            if (!blnReferringLinkExist)
                            {
                                // no referer exists for this PageTitle and PageURL - record new referer
                                AddReferringLink(link);
                            }
                        }
                        catch (Exception e)
                        {
                            bsErrorHelper.LogError(e);
                        }
                    }
                }
                finally
                {
                    if (blnLocked)
                    {
                        Monitor.Exit(objPage.ma_objLinks);
                    }
                }
            }
            catch (Exception e)
            {
                bsErrorHelper.LogError(e);
            }
        }


        /// <summary>
        /// Add a Page to ScannedPages collection
        /// </summary>
        private void AddScannedPage(bsPage objPage)
        {
            #region Spider Paused

            while (m_blnSpiderPaused)
            {
                Thread.Sleep(500);
                Application.DoEvents();
            }

            #endregion Spider Paused

            // Check for a Max target pages to scan Hit
            if (m_blnMaxTargetPagesToScanLimitHit)
            {
                // Past the target limit the page is not recorded. The message shows the pages
                // still in flight, e.g. 1 gives "Finishing: Waiting for 1 page..." and 3 gives "3
                // pages...", and a stop is requested, which later calls ignore.
                string strWaitingOnPages = "Finishing: Waiting for " + m_intTaskQueue_PendingPagesLoop_Count + (m_intTaskQueue_PendingPagesLoop_Count == 1 ? " page..." : " pages...");
                ScanningInterimStatusMessage = strWaitingOnPages;

                // Stop spider
                StopResponseTimingAsync();

                return;
            }

            // Critical Section
            lock (m_objLocker)
            {
                // Add a page id
                if (GetNewLinks)
                {
                    // IDs are only assigned on a fresh spider; pages moved back for a rescan are
                    // not renumbered here.
                    Interlocked.Increment(ref m_intPageIDCounter);
                    objPage.m_intID = m_intPageIDCounter;
                }

                // Add page stats
                m_objResponseTimingAverageTracker.Tick();

                // Check for a Max Source & Target Pages Limit Hit
                CheckMaxTargetPagesToScanLimits();

                // Data for remaining post processing
                ma_objScannedPages_Feed.Add(objPage);

                // Data for low-on-memory persistence
                ma_objScannedPages_Perm.Add(objPage);

                // Queued for load timing under the same lock, after being added to both scanned
                // stores.
                if (LoadTiming)
                {
                    // Add page to background queue for processing
                    AddLoadTimePendingPage(objPage);
                }
            }
        }

        /// <summary>
        /// Load a Page from disk (see bsFile)
        /// </summary>
        public void LoadScannedPage(bsPage objPage)
        {
            try
            {
                // Used when loading saved pages; any exception is swallowed and that page is
                // simply not added.
                ma_objScannedPages_Perm.Add(objPage);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Retrieve a scanned Page by its original URL
        /// </summary>
        private bsPage GetScannedPage(string strURL)
        {
            bsPage objPage = null;

            #region Query For A Match

            // Walks every perm page for the first whose original URL matches by
            // bsUtilities.StringEquals; it runs once per pending page with duplicate copying on,
            // and again after a redirect.
            objPage = ma_objScannedPages_Perm.FirstOrDefault(p => bsUtilities.StringEquals(p.m_strPageOriginalURL, strURL));

            #endregion Query For A Match

            return objPage;
        }

        /// <summary>
        /// Private cached bit fields
        /// </summary>
        private static int                        m_intTotalTargetPagesToScan = 0;
        /// <summary>
        /// Reset only by ClearCounters; tasks change them with Interlocked while the properties
        /// above read them.
        /// </summary>
        private static int                        m_intTotalTargetPagesScanned = 0;
        private static int                        m_intTotalTargetPagesSkipped = 0;
        private static int                        m_intTotalSourcePagesAdded = 0;

        /// <summary>
        /// Read in ClearCounters from the edition; 0 means no edition cap.
        /// </summary>
        private static int                        m_intEditionMaxSourcePagesToScanLimit = 0;
        /// <summary>
        /// Set once a limit is reached and cleared only by ClearCounters; the loops read them
        /// without locking.
        /// </summary>
        private bool                              m_blnMaxSourcePagesToScanLimitHit = false;
        private bool                              m_blnMaxTargetPagesToScanLimitHit = false;

        private void CheckMaxSourcePagesToScanLimits()
        {
            try
            {
                // Check for limit overhit
                if (m_objOptions.Scanning.Settings_MaxSourcePagesToScan != 0)
                {
                    // Each non-zero limit is checked on its own and either one sets the flag.
                    // Example: a settings limit of 50 and an edition limit of 20 set it when the
                    // 20th source page is counted.
                    if (m_intTotalSourcePagesAdded >= m_objOptions.Scanning.Settings_MaxSourcePagesToScan)
                    {
                        m_blnMaxSourcePagesToScanLimitHit = true;
                    }
                }

                // Check for limit overhit
                if (m_intEditionMaxSourcePagesToScanLimit != 0)
                {
                    if (m_intTotalSourcePagesAdded >= m_intEditionMaxSourcePagesToScanLimit)
                    {
                        m_blnMaxSourcePagesToScanLimitHit = true;
                    }
                }
            }
            catch (Exception e)
            {
                bsErrorHelper.LogError(e);
            }
        }
        private void CheckMaxTargetPagesToScanLimits()
        {
            try
            {
                // The page is counted before the compare, so with a limit of 10 the 10th recorded
                // page sets the flag and is kept; later pages are dropped by ProcessPendingPage or
                // AddScannedPage.
                Interlocked.Increment(ref m_intTotalTargetPagesScanned);

                // Check for limit overhit
                if (m_objOptions.Scanning.Settings_MaxTargetPagesToScan != 0)
                {
                    if (m_intTotalTargetPagesScanned >= m_objOptions.Scanning.Settings_MaxTargetPagesToScan)
                    {
                        m_blnMaxTargetPagesToScanLimitHit = true;
                    }
                }
            }
            catch (Exception e)
            {
                bsErrorHelper.LogError(e);
            }
        }

        /// <summary>
        /// Add referer (a Link) to ReferringLinks collection
        /// </summary>
        private void AddReferringLink(bsLink objLink)
        {
            // After a stop, links are no longer recorded, so links handled later are never marked
            // as known.
            if (m_objResponseTimingStopFlag.IsCancellationRequested)
            {
                return;
            }

            try
            {
                ma_objReferringLinks_Perm.Add(objLink);
            }
            catch (Exception e)
            {
                bsErrorHelper.LogError(e);
            }
        }

        /// <summary>
        /// Load a Link from disk (see bsFile)
        /// </summary>
        public void LoadReferringLink(bsLink objLink)
        {
            try
            {
                // Used when loading saved links; any exception is swallowed and that link is not
                // added.
                ma_objReferringLinks_Perm.Add(objLink);
            }
            catch
            {
            }
        }
        /// <summary>
        /// The non-empty arguments pick the match: referer alone finds any link from that referer,
        /// target alone any link to that target, both need one link with that exact pair. Both
        /// empty, or any exception, gives false.
        /// </summary>
        private bool ReferringLinkExists(string targetAbsoluteURL, string refererURL)
        {
            bool blnExists = false;

            try
            {
                if (String.IsNullOrEmpty(targetAbsoluteURL) && !String.IsNullOrEmpty(refererURL))
                {
                    blnExists = ma_objReferringLinks_Perm.Any(r => bsUtilities.StringEquals(r.m_strRefererURLStripped, refererURL));

                    return blnExists;
                }
                else if (!String.IsNullOrEmpty(targetAbsoluteURL) && String.IsNullOrEmpty(refererURL))
                {
                    blnExists = ma_objReferringLinks_Perm.Any(r => bsUtilities.StringEquals(r.m_strTargetAbsoluteURLStripped, targetAbsoluteURL));

                    return blnExists;
                }
                else if (!String.IsNullOrEmpty(targetAbsoluteURL) && !String.IsNullOrEmpty(refererURL))
                {
                    return ma_objReferringLinks_Perm.Any(r => bsUtilities.StringEquals(r.m_strRefererURLStripped, refererURL) && bsUtilities.StringEquals(r.m_strTargetAbsoluteURLStripped, targetAbsoluteURL));
                }
            }
            catch (Exception e)
            {
                bsErrorHelper.LogError(e);

                blnExists = false;
            }

            return blnExists;
        }

        /// <summary>
        /// Copied from options in Start; StartLoadTiming launches this many load loops.
        /// </summary>
        private static int                     m_intLoadTimingMaxDegreeOfParallelism = 0;

        private static int                     m_intTotalTargetPagesToLoadTime;
        private static int                     m_intTotalTargetPagesLoadTimed;
        private static int                     m_intTotalTargetPagesLoadTimedSkipped;

        /// <summary>
        /// Load pages in flight, part of LoadTimingComplete.
        /// </summary>
        private static int                     m_intTaskQueue_LoadTimePendingPagesLoop_Count = 0;

        /// <summary>
        /// Every feed wraps a ConcurrentQueue, so pages come out in the order they went in.
        /// ClearCollections may replace the pending feed with a bounded one.
        /// </summary>
        private BlockingCollection<bsPage>     ma_objPendingPages_Feed = new BlockingCollection<bsPage>(new ConcurrentQueue<bsPage>());
        private BlockingCollection<bsPage>     ma_objSpideredPages_Feed = new BlockingCollection<bsPage>(new ConcurrentQueue<bsPage>());
        private BlockingCollection<bsPage>     ma_objScannedPages_Feed = new BlockingCollection<bsPage>(new ConcurrentQueue<bsPage>());
        private BlockingCollection<bsPage>     ma_objScannedPages_Perm = new BlockingCollection<bsPage>(new ConcurrentQueue<bsPage>());
        private BlockingCollection<bsLink>     ma_objReferringLinks_Perm = new BlockingCollection<bsLink>(new ConcurrentQueue<bsLink>());

        /// <summary>
        /// Pages wait in the first feed for load timing and move to the second once measured;
        /// GetLoadTimingStatus closes the second to adding.
        /// </summary>
        private BlockingCollection<bsPage>     ma_objLoadTime_PendingPages_Feed = new BlockingCollection<bsPage>(new ConcurrentQueue<bsPage>());
        private BlockingCollection<bsPage>     ma_objLoadTime_CompletePages_Feed = new BlockingCollection<bsPage>(new ConcurrentQueue<bsPage>());

        /// <summary>
        /// Spider Scanning
        /// </summary>
        private void StartLoadTiming()
        {
            // Initial Tasking on the custom scheduler
            for (int intTaskCounter = 1; intTaskCounter <= m_intLoadTimingMaxDegreeOfParallelism; intTaskCounter++)
            {
                // All load loops share one queue and one pending feed, and each creates its own
                // browser wrapper, so the load parallelism is also the number of wrappers alive at
                // once.
                Task.Factory.StartNew(() => ProcessLoadTimePendingPages(),
                                      CancellationToken.None,
                                      TaskCreationOptions.None,
                                      m_objTaskQueue_LoadTimePendingPagesLoop);

                // Handles any window messages on this STA thread between launches.
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Add a Page to LoadTime_PendingPages queue
        /// </summary>
        private void AddLoadTimePendingPage(bsPage objPage)
        {
            #region Spider Paused

            while (m_blnSpiderPaused)
            {
                Thread.Sleep(500);
                Application.DoEvents();
            }

            #endregion Spider Paused

            // After a load stop the page is skipped and the to-load-time count is left unchanged.
            if (m_objLoadTimingStopFlag.IsCancellationRequested)
            {
                return;
            }

            Interlocked.Increment(ref m_intTotalTargetPagesToLoadTime);

            ma_objLoadTime_PendingPages_Feed.Add(objPage);
        }

        /// <summary>
        /// Add a Page to LoadTime_CompletePages queue
        /// </summary>
        private void AddLoadTimeCompletedPage(bsPage objPage)
        {
            #region Spider Paused

            while (m_blnSpiderPaused)
            {
                Thread.Sleep(500);
                Application.DoEvents();
            }

            #endregion Spider Paused

            // Every page leaving the load step is counted here, measured or not.
            Interlocked.Increment(ref m_intTotalTargetPagesLoadTimed);

            ma_objLoadTime_CompletePages_Feed.Add(objPage);

            // Add page stats
            m_objLoadTimingAverageTracker.Tick();
        }

        /// <summary>
        /// Process all Pages on LoadTime_PendingPages
        /// </summary>
        private void ProcessLoadTimePendingPages()
        {
            try
            {
                // One hidden wrapper per loop, reused for every page this loop measures and
                // disposed when the loop ends; the settings turn off shortcuts, drops, context
                // menu, scroll bars and script error prompts.
                bsBrowserWrapper objBrowserWrapper = new bsBrowserWrapper(m_objOptions, false)
                {
                    Visible                 = false,
                    WebBrowserShortcutsEnabled = false,
                    AllowWebBrowserDrop     = false,
                    CausesValidation        = false,
                    ScriptErrorsSuppressed  = true,
                    AllowNavigation         = true,
                    IsWebBrowserContextMenuEnabled = false,
                    ScrollBarsEnabled       = false
                };

                try
                {
                    // Waits on the shared load feed until a page arrives, the feed is completed
                    // and drained, or the load stop flag is cancelled.
                    foreach (bsPage objPage in ma_objLoadTime_PendingPages_Feed.GetConsumingEnumerable(m_objLoadTimingStopFlag.Token))
                    {
                        try
                        {
                            Interlocked.Increment(ref m_intTaskQueue_LoadTimePendingPagesLoop_Count);
                            ProcessLoadTimePendingPage(objPage, objBrowserWrapper);
                        }
                        catch (Exception e)
                        {
                            bsErrorHelper.LogError(e);
                        }
                        finally
                        {
                            Interlocked.Decrement(ref m_intTaskQueue_LoadTimePendingPagesLoop_Count);
                        }

                        if (m_blnSpiderThrottled)
                        {
                            Thread.Sleep(m_intSpiderThrottledDuration);
                        }
                    }
                }
                catch (OperationCanceledException)
                {
                    // On cancellation the pages still waiting for load timing are discarded.
                    ma_objLoadTime_PendingPages_Feed.Clear();
                }

                try
                {
                    // Runs whether the loop ended by cancellation or by the feed completing; a
                    // failure to dispose is ignored.
                    objBrowserWrapper.Dispose();
                    objBrowserWrapper = null;
                }
                catch
                {
                }
            }
            catch (Exception e)
            {
                bsErrorHelper.LogError(e);
            }
        }
        /// <summary>
        /// Process individual Page
        /// </summary>
        private void ProcessLoadTimePendingPage(bsPage objPage, bsBrowserWrapper objBrowserWrapper)
        {
            if (objPage == null)
            {
                return;
            }

            try
            {
                if (objPage == null)
                {
                    return;
                }

                // Time the Load on the web-browser control (this blocks the thread, hence being in its own queue/thread)
                bool blnLoadTimeCompleted = objPage.MeasureLoadTime(objBrowserWrapper);

                // A measurement that did not complete still goes to the completed feed, and is
                // also counted as skipped.
                if (!blnLoadTimeCompleted)
                {
                    Interlocked.Increment(ref m_intTotalTargetPagesLoadTimedSkipped);
                }

                // Add to Results
                AddLoadTimeCompletedPage(objPage);
            }
            catch (Exception e)
            {
                bsErrorHelper.LogError(e);
            }
        }
        #endregion Scanning

        #region Status Monitoring

        /// <summary>
        /// Static and shared; with no SynchronizingObject set, System.Timers.Timer raises Elapsed
        /// on a thread-pool thread, so MonitorStatus runs off the UI thread.
        /// </summary>
        private static System.Timers.Timer  m_objStatusTimer                 = new System.Timers.Timer(500);

        /// <summary>
        /// Static; written by Start and by each timer tick.
        /// </summary>
        private static ScanTimingStatus     m_objResponseTimingStatus        = ScanTimingStatus.NotStarted;
        private static ScanTimingStatus     m_objLoadTimingStatus            = ScanTimingStatus.NotStarted;

        private static string               m_strInterimStatusMessage        = String.Empty;
        private static string               m_strFinalStatusMessage          = String.Empty;

        private static bool                 m_blnScanInitialising            = false;

        /// <summary>
        /// In-flight counts for the pending and spidered loops, raised and lowered with Interlocked
        /// around each page.
        /// </summary>
        private static int                  m_intTaskQueue_PendingPagesLoop_Count = 0;
        private static int                  m_intTaskQueue_SpideredPagesLoop_Count = 0;

        private bsAverageTracker            m_objResponseTimingAverageTracker = new bsAverageTracker(100);
        private bsAverageTracker            m_objLoadTimingAverageTracker     = new bsAverageTracker(50);

        /// <summary>
        /// Spider Scanning
        /// </summary>
        private void StartMonitoringStatus()
        {
            // Only enables the timer; the first status check comes one interval (500 ms) later.
            m_objStatusTimer.Enabled = true;
        }

        /// <summary>
        /// Enum: Scan Timing Status options
        /// </summary>
        public enum ScanTimingStatus
        {
            /// <summary>
            /// NotStarted is also reported by a tick that finds the response side idle with nothing
            /// scanned while still initialising.
            /// </summary>
            NotStarted,
            InProgress,
            Completed
        }

        /// <summary>
        /// Monitor status every time the timing interval elapses
        /// </summary>
        private void MonitorStatus(Object source, ElapsedEventArgs e)
        {
            // Computing these statuses can itself request stops and close feeds to adding.
            m_objResponseTimingStatus  = GetResponseTimingStatus();
            m_objLoadTimingStatus      = GetLoadTimingStatus();

            // once scan status reaches completion, halt the status updater
            if (m_objResponseTimingStatus == ScanTimingStatus.Completed && m_objLoadTimingStatus == ScanTimingStatus.Completed)
            {
                // The event raised below on this tick is the last until Start enables the timer
                // again.
                m_objStatusTimer.Enabled = false;

                // Stop Stats
                m_objResponseTimingAverageTracker.Stop();
                m_objLoadTimingAverageTracker.Stop();

                // Check for a Max Source Pages To Scan Hit
                if  (m_blnMaxSourcePagesToScanLimitHit)
                {
                    m_strFinalStatusMessage = "Page limit hit";
                }

                // Check for a Max Target Pages To Scan Hit
                if  (m_blnMaxTargetPagesToScanLimitHit)
                {
                    // Checked after the source limit, so when both limits were hit the link limit
                    // message wins; with neither hit the message stays empty.
                    m_strFinalStatusMessage = "Link limit hit";
                }
            }

            // raise event to update status in other threads
            RaiseEvent_SpiderStatus_Changed(m_objResponseTimingStatus, m_objLoadTimingStatus);
        }

        /// <summary>
        /// Spider Scanning
        /// </summary>
        private ScanTimingStatus GetResponseTimingStatus()
        {
            // Any page queued or in flight keeps the status InProgress.
            if (!ResponseTimingComplete)
            {
                return ScanTimingStatus.InProgress;
            }

            // Before the start page is queued, zero pages scanned reports NotStarted. Once the scan
            // has initialised, it completes even when no page was scanned (a start page that was
            // disabled or failed), so the status timer and the consumers stop.
            if ( ResponseTimingComplete && (TotalTargetPagesScanned > 0 || !m_blnScanInitialising))
            {
                // Completion cancels the response loops and closes the scanned feed to adding so
                // its consumers can end once it is empty; this repeats on each tick until the load
                // side also completes.
                StopResponseTimingAsync();

                ma_objScannedPages_Feed.CompleteAdding();

                return ScanTimingStatus.Completed;
            }

            return ScanTimingStatus.NotStarted;
        }

        private ScanTimingStatus GetLoadTimingStatus()
        {
            // With full-load timing off the load side reports Completed at once, so the response
            // side alone decides when the scan ends.
            if (!m_objOptions.Scanning.Performance_PageFullLoad)
            {
                // Set complete to allow spider to complete
                return ScanTimingStatus.Completed;
            }

            // The load side cannot finish before the response side, which may still queue pages
            // for load timing.
            if (!LoadTimingComplete || !ResponseTimingComplete)
            {
                return ScanTimingStatus.InProgress;
            }

            if ( LoadTimingComplete && (TotalTargetPagesScanned > 0 || !m_blnScanInitialising))
            {

                // The same completion steps as the response side: cancel the load loops and close
                // the completed-load feed to adding.
                StopLoadTimingAsync();

                ma_objLoadTime_CompletePages_Feed.CompleteAdding();

                return ScanTimingStatus.Completed;
            }

            return ScanTimingStatus.NotStarted;
        }
        #endregion Status Monitoring

        #region Counters

        #region Caches

        /// <summary>
        /// Static, so pausing and throttling apply to every instance and are not reset by
        /// ClearCounters.
        /// </summary>
        private static bool                        m_blnSpiderPaused         = false;
        private static bool                        m_blnSpiderThrottled      = false;
        private static int                         m_intSpiderThrottledDuration = 1000;

        #endregion Caches

        /// <summary>
        /// Spider Scanning
        /// </summary>
        public bool ClearCounters()
        {
            bool blnSuccess = true;

            m_intPageIDCounter                      = 0;
            // A fresh spider starts the to-scan total at 1 for the start page; a rescan starts at
            // 0 until MoveScannedPagesToPendingPages sets it.
            m_intTotalTargetPagesToScan             = m_blnGetNewLinks ? 1 : 0;
            m_intTotalTargetPagesScanned            = 0;
            m_intTotalTargetPagesSkipped            = 0;
            m_intTotalSourcePagesAdded              = 0;

            m_intTotalTargetPagesToLoadTime         = 0;
            m_intTotalTargetPagesLoadTimed          = 0;
            m_intTotalTargetPagesLoadTimedSkipped   = 0;

            m_strFinalStatusMessage                 = String.Empty;
            m_strInterimStatusMessage               = String.Empty;

            // Edition limits
            bsUtilities.RP7 objRP7 = bsUtilities.GetApplicationRP7(m_objOptions.Licence.Licence_Key);
            // The edition cap comes from bsUtilities using the licence key option; 0 leaves only
            // the settings limit.
            m_intEditionMaxSourcePagesToScanLimit = bsUtilities.GetApplicationEditionMaxSourcePages(objRP7);

            // Limits management
            m_blnMaxSourcePagesToScanLimitHit    = false;
            m_blnMaxTargetPagesToScanLimitHit    = false;

            // Stats
            m_objResponseTimingAverageTracker.Clear();
            m_objLoadTimingAverageTracker.Clear();

            // New stop flags each run, so a cancelled earlier scan does not cancel this one; every
            // method that checks a stop flag relies on them.
            m_objResponseTimingStopFlag = new CancellationTokenSource();
            m_objLoadTimingStopFlag = new CancellationTokenSource();

            return blnSuccess;
        }

        /// <summary>
        /// (Re)Initialise collections
        /// </summary>
        public bool ClearCollections()
        {
            bool blnSuccess = true;

            ma_objScannedPages_Feed = new BlockingCollection<bsPage>(new ConcurrentQueue<bsPage>());

            // Spidering priority leaves the pending feed unbounded.
            if (m_objOptions.Scanning.Settings_ResponseTimingPriority == bsOptions.OptionsScanningPriority.Spidering)
            {
                ma_objPendingPages_Feed = new BlockingCollection<bsPage>(new ConcurrentQueue<bsPage>());
            }
            else
            {
                // With any other priority at most 500 pages wait here; the spidered loop then
                // waits in AddPendingPage until a pending loop takes a page, holding link
                // discovery to the scanning rate.
                ma_objPendingPages_Feed = new BlockingCollection<bsPage>(new ConcurrentQueue<bsPage>(), boundedCapacity: 500);
            }
            ma_objSpideredPages_Feed = new BlockingCollection<bsPage>(new ConcurrentQueue<bsPage>());

            ma_objScannedPages_Perm  = new BlockingCollection<bsPage>(new ConcurrentQueue<bsPage>());
            ma_objReferringLinks_Perm  = new BlockingCollection<bsLink>(new ConcurrentQueue<bsLink>());

            ma_objLoadTime_PendingPages_Feed = new BlockingCollection<bsPage>(new ConcurrentQueue<bsPage>());
            ma_objLoadTime_CompletePages_Feed = new BlockingCollection<bsPage>(new ConcurrentQueue<bsPage>());

            return blnSuccess;
        }

        public bool ClearCollectionsData()
        {
            bool blnSuccess = true;

            // Clear main data collections
            ma_objScannedPages_Feed = new BlockingCollection<bsPage>(new ConcurrentQueue<bsPage>());
            // Always unbounded here, whatever the priority setting.
            ma_objPendingPages_Feed = new BlockingCollection<bsPage>(new ConcurrentQueue<bsPage>());
            ma_objSpideredPages_Feed = new BlockingCollection<bsPage>(new ConcurrentQueue<bsPage>());   // spidering only

            // Reset status of scanned pages
            ma_objScannedPages_Perm.Where(p => !String.IsNullOrEmpty(p.m_strPageResponseHTTPStatusCode)).ToList().ForEach(s =>
            {
                // Only pages that got a response status are reset; URLs, titles and IDs stay, and
                // the perm store keeps them, so the same pages can be scanned again.
                s.m_blnPageScanned = false;
                s.m_blnPageFullLoadTimeComplete = false;
                s.m_dblPageResponseTime = (double)bsUtilities.TimingStatus.Blank;
                s.m_dblPageBodyLoadTime = (double)bsUtilities.TimingStatus.Blank;
                s.m_dblPageFullLoadTime = (double)bsUtilities.TimingStatus.Blank;
                s.m_strPageFullLoadFeedback = String.Empty;
                s.m_strPageResponseHTTPStatusCode = String.Empty;
                s.m_strPageResponseHTTPStatusDescription = String.Empty;
                s.m_strPageContentType = String.Empty;
                s.m_lngPageContentLength = 0;
            });

            ma_objLoadTime_PendingPages_Feed = new BlockingCollection<bsPage>(new ConcurrentQueue<bsPage>());
            ma_objLoadTime_CompletePages_Feed = new BlockingCollection<bsPage>(new ConcurrentQueue<bsPage>());

            // Leave ReferringLinks active [not cleared], to update with new request & response data

            return blnSuccess;
        }
        #endregion Counters

        #region Sorting & Filtering

        /// <summary>
        /// Spider Scanning: Allow user to (re)scan specific pages
        /// </summary>
        private bool MoveScannedPagesToPendingPages()
        {
            // Move Scanned Pages to Pending

            bool blnSuccess = true;

            // Take with the current count copies only the pages present now and reads without
            // removing; the perm store is replaced afterwards.
            ma_objPendingPages_Feed.AddFromEnumerable(ma_objScannedPages_Perm.Take(ma_objScannedPages_Perm.Count), true);

            // The to-scan total becomes the number of pages queued, e.g. 42 moved pages give 42,
            // replacing the 0 set by ClearCounters.
            Interlocked.Exchange(ref m_intTotalTargetPagesToScan, ma_objPendingPages_Feed.Count);

            // The new perm store fills again as AddScannedPage records each rescanned page, so
            // GetScannedPage only finds pages rescanned in this run.
            ma_objScannedPages_Perm = new BlockingCollection<bsPage>(new ConcurrentQueue<bsPage>());

            return blnSuccess;
        }

        #endregion Sorting & Filtering

        #endregion Spider

        #endregion Methods
    }
}
