/*
 * Measures a rate of ticks per second over a window that repeats every sample-size ticks, with one
 * lock shared by every public method. Tick restarts the stopwatch whenever the counter is zero. It
 * counts up to the sample size and then drops back to zero, and stores the counter divided by the
 * elapsed seconds. Throughput reads that stored rate, and Clear zeroes it.
 */
using System.Collections.Generic;
using System.Diagnostics;

namespace SiteScan.Classes.Helpers
{
    class bsAverageTracker
    {
        // PRIVATE
        private int m_intSampleCounter = 0;
        private int m_intSampleSize;
        private int m_intLastAverageSample = 0;
        private List<double> lstSample = new List<double>();
        private object m_objLocker = new object();
        private Stopwatch m_objStopWatch = new Stopwatch();

        // PUBLIC
        public bsAverageTracker(int intSampleSize = 10)
        {
            m_intSampleSize = intSampleSize;
        }
        public void Tick()
        {
            lock (m_objLocker)
            {
                if (m_intSampleCounter <= 0)
                {
                    m_objStopWatch.Restart();
                }

                lstSample.Add(1);

                if (lstSample.Count > m_intSampleSize)
                {
                    lstSample.RemoveAt(0);
                }

                // With a size of 10, ticks 1 to 10 raise the counter to 10. Tick 11 sets it to 0
                // without restarting the stopwatch, and tick 12 restarts it and counts 1.
                if (m_intSampleCounter >= m_intSampleSize)
                {
                    m_intSampleCounter = 0;
                }
                else 
                {
                    m_intSampleCounter += 1;
                }

                // The rate updates once a tenth of the window has been seen, and never on the tick
                // that restarted the stopwatch. With a size of 100, nothing is stored before the
                // tenth tick; 50 ticks in 2.5 s then gives 20.
                if (m_intSampleCounter > 1 && m_intSampleCounter >= (m_intSampleSize / 10))
                {
                    m_intLastAverageSample = (int)(m_intSampleCounter / m_objStopWatch.Elapsed.TotalSeconds);
                }
                
            }
        }
        public int Throughput()
        {
            lock (m_objLocker)
            {
                return m_intLastAverageSample;
            }
        }
        public void Clear()
        {
            lock (m_objLocker)
            {
                lstSample.Clear();
                // A zero counter makes the next Tick restart the stopwatch, so Clear does not need
                // to touch it.
                m_intSampleCounter = 0;
                m_intLastAverageSample = 0;
            }
        }
        public void Stop()
        {
            lock (m_objLocker)
            {
                m_objStopWatch.Stop();
            }
        }
    }
}
