/*
 * Runs caller-supplied process delegates on the thread pool and keeps processes whose isolation
 * modes conflict from running at the same time. BeginExecuteProcess appends a request to a FIFO
 * pending list and then starts as many requests from the head as the active list allows. A request
 * leaves the active list when its context calls ProcessExited or when its delegate throws, and
 * every such exit triggers another activation pass. Both lists are static state guarded by
 * ProcessLock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Privobex.BuildMaster.Extensibility.Agents
{
    public static class AgentProcessScheduler
    {
        /// <summary>
        /// Guards both lists, and ActivateAvailableProcesses relies on its caller already holding
        /// this lock.
        /// </summary>
        private static readonly object ProcessLock = new object();
        private static readonly LinkedList<ScheduledProcessInfo> ActiveProcesses = new LinkedList<ScheduledProcessInfo>();
        private static readonly LinkedList<ScheduledProcessInfo> PendingProcesses = new LinkedList<ScheduledProcessInfo>();

        /// <summary>
        /// Rejects an empty file name as well as a null one, both with ArgumentNullException. The
        /// new request is queued behind any earlier pending ones, so it may start at once or only
        /// after later exits.
        /// </summary>
        public static IScheduledProcess BeginExecuteProcess(string fileName, ProcessIsolationMode isolationMode, Action<IScheduledProcessContext> executeProcess)
        {
            if (string.IsNullOrEmpty(fileName))
                throw new ArgumentNullException(nameof(fileName));
            if (executeProcess == null)
                throw new ArgumentNullException(nameof(executeProcess));

            lock (ProcessLock)
            {
                var info = new ScheduledProcessInfo(fileName, isolationMode, executeProcess);

                PendingProcesses.AddLast(info);

                ActivateAvailableProcesses();

                return info;
            }
        }
        /// <summary>
        /// Reads Error without waiting, so it reports a failure only if ExecuteProcessInternal has
        /// already recorded one.
        /// </summary>
        public static void EndExecuteProcess(IScheduledProcess ar)
        {
            var info = (ScheduledProcessInfo)ar;
            if (info.Error != null)
                throw info.Error;
        }

        /// <summary>
        /// Runs on a pool thread queued by ProcessExited. The entry is removed before the
        /// activation pass so that the freed slot counts for the next pending request.
        /// </summary>
        private static void HandleProcessExited(ScheduledProcessInfo process)
        {
            lock (ProcessLock)
            {
                ActiveProcesses.Remove(process);

                process.NotifyCompleted();

                ActivateAvailableProcesses();
            }
        }

        /// <summary>
        /// Returns true when the request was still pending, in which case it is dequeued and marked
        /// complete, or when it is in neither list because it already finished. Returns false only
        /// while the request is running.
        /// </summary>
        private static bool CancelPendingProcess(ScheduledProcessInfo process)
        {
            lock (ProcessLock)
            {
                if (PendingProcesses.Remove(process))
                {
                    process.NotifyCompleted();
                    return true;
                }
                else
                {
                    return !ActiveProcesses.Contains(process);
                }
            }
        }

        /// <summary>
        /// Starts pending requests strictly in order and stops at the first one that conflicts, so
        /// a later compatible request waits behind a blocked head. File names are compared ordinal
        /// and case-insensitive. For example, while a PathExclusive run for a.exe is active, a None
        /// request for A.EXE stops the pass, but a None request for b.exe would start.
        /// </summary>
        private static void ActivateAvailableProcesses()
        {
            if (PendingProcesses.Count == 0)
                return;

            var nextProcess = PendingProcesses.First.Value;
            while (nextProcess != null)
            {
                if (nextProcess.IsolationMode == ProcessIsolationMode.AgentExclusive)
                {
                    if (ActiveProcesses.Any())
                        return;
                }
                else if (nextProcess.IsolationMode == ProcessIsolationMode.PathExclusive)
                {
                    if (ActiveProcesses.Any(p => string.Equals(p.FileName, nextProcess.FileName, StringComparison.OrdinalIgnoreCase)))
                        return;
                }
                else if (nextProcess.IsolationMode == ProcessIsolationMode.None)
                {
                    if (ActiveProcesses.Any(p => p.IsolationMode == ProcessIsolationMode.AgentExclusive || (p.IsolationMode == ProcessIsolationMode.PathExclusive && string.Equals(p.FileName, nextProcess.FileName, StringComparison.OrdinalIgnoreCase))))
                        return;
                }
                else
                {
                    throw new InvalidOperationException();
                }

                PendingProcesses.RemoveFirst();

                ActiveProcesses.AddLast(nextProcess);

                // The delegate runs outside ProcessLock, and the entry stays active after the
                // delegate returns until ProcessExited is called.
                ThreadPool.QueueUserWorkItem(ExecuteProcessInternal, nextProcess);

                nextProcess = PendingProcesses.FirstOrDefault();
            }
        }

        private static void ExecuteProcessInternal(object state)
        {
            var info = (ScheduledProcessInfo)state;
            try
            {
                info.ExecuteProcess(info);
            }
            catch (Exception ex)
            {
                // A throwing delegate is treated as exited. If it had already called
                // ProcessExited, the second Remove finds nothing and NotifyCompleted does nothing
                // a second time.
                info.Error = ex;
                lock (ProcessLock)
                {
                    ActiveProcesses.Remove(info);
                    info.NotifyCompleted();
                    ActivateAvailableProcesses();
                }
            }
        }

        private sealed class ScheduledProcessInfo : IScheduledProcess, IAsyncResult, IScheduledProcessContext, IDisposable
        {
            private ManualResetEvent completedEvent;
            private bool isCompleted;
            private object eventLock = new object();

            public ScheduledProcessInfo(string fileName, ProcessIsolationMode mode, Action<IScheduledProcessContext> executeProcess)
            {
                this.FileName = fileName;
                this.IsolationMode = mode;
                this.ExecuteProcess = executeProcess;
            }


            public string FileName { get; private set; }
            public ProcessIsolationMode IsolationMode { get; private set; }
            public Action<IScheduledProcessContext> ExecuteProcess { get; private set; }
            public Exception Error { get; set; }

            object IAsyncResult.AsyncState => null;
            WaitHandle IAsyncResult.AsyncWaitHandle
            {
                get
                {
                    lock (this.eventLock)
                    {
                        if (this.completedEvent == null)
                        {
                            // The event starts signalled if completion has already happened, so a
                            // waiter who arrives late does not block.
                            this.completedEvent = new ManualResetEvent(this.isCompleted);
                        }

                        return this.completedEvent;
                    }
                }
            }
            bool IAsyncResult.CompletedSynchronously => false;
            bool IAsyncResult.IsCompleted => this.isCompleted;

            void IScheduledProcessContext.ProcessExited()
            {
                // Hands the exit to a pool thread, so the calling thread never takes ProcessLock
                // itself.
                ThreadPool.QueueUserWorkItem(_ => AgentProcessScheduler.HandleProcessExited(this));
            }

            bool IScheduledProcess.Cancel()
            {
                return AgentProcessScheduler.CancelPendingProcess(this);
            }

            public void NotifyCompleted()
            {
                lock (this.eventLock)
                {
                    // This guard makes completion happen once, even when both the error path and
                    // an exit report it.
                    if (!this.isCompleted)
                    {
                        this.isCompleted = true;
                        if (this.completedEvent != null)
                            this.completedEvent.Set();
                    }
                }
            }

            public void Dispose()
            {
                if (this.completedEvent != null)
                {
                    this.completedEvent.Close();
                    this.completedEvent = null;
                }
            }
        }
    }
}
