// Stand-in for the ParallelExtensionsExtras package (not served by any registry here): a small
// working replacement written from SiteScan's calls. It is not that package's code.
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace System.Threading.Tasks.Schedulers
{
    /// <summary>
    /// Runs queued tasks on a fixed number of dedicated threads. Tasks are queued through the
    /// schedulers that ActivateNewQueue returns; a free thread takes the next task from the queue with
    /// the lowest priority number.
    /// </summary>
    public sealed class QueuedTaskScheduler : TaskScheduler
    {
        private readonly List<PriorityQueue> m_objQueues = new List<PriorityQueue>();
        private readonly SemaphoreSlim m_objTaskCount = new SemaphoreSlim(0);
        private readonly int m_intThreadCount;

        public QueuedTaskScheduler(int threadCount, string threadName, bool useForegroundThreads, ThreadPriority threadPriority,
                                   ApartmentState threadApartmentState, int threadMaxStackSize, Action threadInit, Action threadFinally)
        {
            m_intThreadCount = threadCount;
            for (int i = 0; i < threadCount; i++)
            {
                Thread objThread = new Thread(() =>
                {
                    threadInit?.Invoke();
                    try
                    {
                        while (true)
                        {
                            m_objTaskCount.Wait();
                            RunNextTask();
                        }
                    }
                    finally
                    {
                        threadFinally?.Invoke();
                    }
                }, threadMaxStackSize)
                {
                    Name = threadName,
                    Priority = threadPriority,
                    IsBackground = !useForegroundThreads
                };
                objThread.SetApartmentState(threadApartmentState);
                objThread.Start();
            }
        }

        public override int MaximumConcurrencyLevel
        {
            get { return m_intThreadCount; }
        }

        /// <summary>
        /// A scheduler whose tasks run on this scheduler's threads; lower priority numbers are served first.
        /// </summary>
        public TaskScheduler ActivateNewQueue(int priority)
        {
            PriorityQueue objQueue = new PriorityQueue(this, priority);
            lock (m_objQueues)
            {
                m_objQueues.Add(objQueue);
                m_objQueues.Sort((a, b) => a.Priority.CompareTo(b.Priority));
            }
            return objQueue;
        }

        internal void Enqueue(PriorityQueue queue, Task task)
        {
            queue.Tasks.Enqueue(task);
            m_objTaskCount.Release();
        }

        private void RunNextTask()
        {
            PriorityQueue objTaskQueue = null;
            Task objTask = null;
            lock (m_objQueues)
            {
                // Queues are searched strictly in list order, so among queues of equal priority
                // the first listed is always served. The library's class takes equal-priority
                // queues in turn.
                objTaskQueue = m_objQueues.FirstOrDefault(q => q.Tasks.TryDequeue(out objTask));
            }
            if (objTaskQueue != null) objTaskQueue.Execute(objTask);
        }

        protected override void QueueTask(Task task)
        {
            // Tasks given straight to this scheduler throw NotSupportedException in this stub. The
            // library's QueuedTaskScheduler accepts them and runs them on its threads.
            throw new NotSupportedException("Tasks are queued through ActivateNewQueue.");
        }

        protected override bool TryExecuteTaskInline(Task task, bool taskWasPreviouslyQueued)
        {
            // Inlining is always refused here. The library's class runs a task inline when the
            // calling thread is one of its own.
            return false;
        }

        protected override IEnumerable<Task> GetScheduledTasks()
        {
            lock (m_objQueues)
            {
                return m_objQueues.SelectMany(q => q.Tasks.ToArray()).ToList();
            }
        }

        internal sealed class PriorityQueue : TaskScheduler
        {
            private readonly QueuedTaskScheduler m_objOwner;

            internal PriorityQueue(QueuedTaskScheduler owner, int priority)
            {
                m_objOwner = owner;
                Priority = priority;
            }

            internal int Priority { get; }
            internal ConcurrentQueue<Task> Tasks { get; } = new ConcurrentQueue<Task>();

            public override int MaximumConcurrencyLevel
            {
                get { return m_objOwner.MaximumConcurrencyLevel; }
            }

            internal bool Execute(Task task)
            {
                return TryExecuteTask(task);
            }

            protected override void QueueTask(Task task)
            {
                m_objOwner.Enqueue(this, task);
            }

            protected override bool TryExecuteTaskInline(Task task, bool taskWasPreviouslyQueued)
            {
                return false;
            }

            protected override IEnumerable<Task> GetScheduledTasks()
            {
                return Tasks.ToArray();
            }
        }
    }
}
