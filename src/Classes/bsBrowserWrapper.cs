using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using SiteScan.Classes.Helpers;

namespace SiteScan.Classes
{
    /// <summary>
    /// A browser control that times a single page load. The timeout comes from the scanning
    /// options, and a page that times out is reported as TimedOut instead of a time.
    /// </summary>
    class bsBrowserWrapper : WebBrowser
    {

        #region bsBrowserWrapper
        public bsBrowserWrapper(bsOptions objOptions, bool blnStopScan)
            : base()
        {
            // Initialise Components 
            InitializeComponent();

            // A bool is copied, so the wait loop sees only this field. Changing the caller's
            // variable afterwards does not end the wait.
            this.mr_blnStopScan = blnStopScan;

            // Pass by Reference
            this.mr_objOptions = objOptions;

            // Initialise Load Environment
            InitialiseLoadEnvironment();
        }
        #endregion

        #region Private Variables 
        // LOCAL 
        private System.ComponentModel.IContainer components = null;
        private bsOptions mr_objOptions;

        // LOAD TIME
        private Timer m_objTimer;
        private Stopwatch m_objStopWatch;
        private bool m_blnDocumentComplete = false;
        private bool m_blnDocumentTimedOut = false;

        // STATUS
        private bool mr_blnStopScan;

        #endregion

        #region Private Methods

        private void InitializeComponent()
        {
            this.Name = "BrowserWrapper";
        }
        private void InitialiseLoadEnvironment()
        {
            // CONFIGURE 
            m_objTimer = new Timer();
            // A Windows Forms timer counts in milliseconds and fires on this thread, so it can
            // only tick while the wait loop pumps messages.
            m_objTimer.Interval = mr_objOptions.Scanning.Performance_LoadTimingTimeout;
            m_objTimer.Tick += new System.EventHandler(OnDocumentTimedOut);

            m_objStopWatch = new Stopwatch();
        }

        /// <summary> 
        /// Clean up any resources being used. 
        /// </summary> 
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param> 
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion 

        #region Protected Methods
        protected override void OnDocumentCompleted(WebBrowserDocumentCompletedEventArgs e)
        {
            // IGNORE NO DOCUMENT URLS 
            // Added for handling completions of sub-documents that do not belong to the requested page
            if (e.Url.PathAndQuery != this.Url.PathAndQuery)
            {
                return;
            }

            // DOCUMENT STATUS
            m_objTimer.Enabled = false;
            // Once the timeout has fired, a later completion does not turn the result into a
            // success.
            if (!m_blnDocumentTimedOut)
            {
                m_blnDocumentComplete = true;
            }
          
            
        }
        /// <summary>
        /// Cancelling new windows keeps popups from opening outside the control being timed.
        /// </summary>
        protected override void OnNewWindow(System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = true;
        }
        #endregion 

        #region Events
        /// <summary>
        /// This stops the navigation, but it marks a timeout only when completion has not already
        /// been recorded.
        /// </summary>
        private void OnDocumentTimedOut(object sender, EventArgs e)
        {
            m_objTimer.Enabled = false;
            if (!m_blnDocumentComplete)
            {
                m_blnDocumentTimedOut = true;
            }
            this.Stop();
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Returns the load time in seconds, or TimedOut if the timeout fired or the navigation failed.
        /// Both flags are cleared first so the previous page's result cannot end this wait at once.
        /// </summary>
        public double MeasureLoadTime(string strURL)
        {
            double dblElapsedTime = 0;

            m_blnDocumentComplete = false;
            m_blnDocumentTimedOut = false;

            NavigateAndWait(strURL);

            if (!m_blnDocumentTimedOut)
            {
                dblElapsedTime = m_objStopWatch.Elapsed.TotalSeconds;
            }
            else
            {
                dblElapsedTime = (double)bsUtilities.TimingStatus.TimedOut;
            }

            return dblElapsedTime;
        }

        /// <summary>
        /// Since .NET 4, an AccessViolationException reaches a managed catch block only on a method
        /// that carries this attribute.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        private void NavigateAndWait(string strURL)
        {
            try
            {
                try
                {
                    // Reset Timer
                    m_objTimer.Enabled = true;
                    // The timer is started before Navigate so that the timeout also covers the
                    // Navigate call itself.
                    m_objStopWatch.Restart();

                    // Navigate to Page
                    this.Navigate(strURL);

                    // While waiting for document complete or time out 
                    while (m_blnDocumentComplete == false && m_blnDocumentTimedOut == false && mr_blnStopScan == false)
                    {
                        // DoEvents lets DocumentCompleted and the timer tick run on this thread.
                        // Without it, neither flag could ever change. Sleep(1) keeps the loop from
                        // spinning a whole core.
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(1);
                    }

                    m_objStopWatch.Stop();
                }
                catch (AccessViolationException ex)
                { 
                    bsErrorHelper.LogError(ex);
                    m_blnDocumentTimedOut = true;
                }
                catch (Exception ex)
                {
                    bsErrorHelper.LogError(ex); 
                    m_blnDocumentTimedOut = true;
                }
            }
            finally
            {
                // The stopwatch is stopped even after an exception. A failed navigation is
                // reported as a timeout, as the request-based timings report a failed read, and
                // not as a load time.
                m_objStopWatch.Stop();
            }
        }
        #endregion

    }
}
