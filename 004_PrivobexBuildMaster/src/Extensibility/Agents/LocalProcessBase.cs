/*
 * Runs a local operating-system process with its standard output and error redirected, and reports
 * its lifetime through the IProcess members. Start optionally opens OutputStream on the output
 * file, launches the process, and hands reading to the subclass's ReadProcessOutputAsync. When
 * that task finishes, Exited is raised and WaitForExit returns. Subclasses turn the raw streams
 * into TData values and pass them to OnOutputDataReceived and OnErrorDataReceived. The started
 * flag and the process are used under stateLock. Start must come before Kill, WaitForExit,
 * ExitCode and HasExited, which otherwise throw.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using Privobex.Agents;

namespace Privobex.BuildMaster.Extensibility.Agents
{
    public abstract class LocalProcessBase<TData> : IProcess
        where TData : class
    {
        #region IProcess Members

        public event EventHandler Exited;

        public event EventHandler<ProcessDataReceivedEventArgs<TData>> ErrorDataReceived;

        public event EventHandler<ProcessDataReceivedEventArgs<TData>> OutputDataReceived;

        public int ExitCode
        {
            get
            {
                // Both checks sit inside the lock, so the code is never read from a process that
                // was never launched or is still running; either case throws instead.
                lock (this.stateLock)
                {
                    if (!this.started)
                        throw new InvalidOperationException("The process has not been started.");
                    else if (!this.process.HasExited)
                        throw new InvalidOperationException("The process has not terminated.");

                    return this.process.ExitCode;
                }
            }
        }

        public bool HasExited
        {
            get
            {
                lock (this.stateLock)
                {
                    if (!this.started)
                        throw new InvalidOperationException("The process has not been started.");
                    
                    return this.process.HasExited;
                }
            }
        }

        public DateTime? StartTime
        {
            get
            {
                lock (this.stateLock)
                    return this.started ? this.process.StartTime.ToUniversalTime() : default(DateTime?);
            }
        }
        public DateTime? ExitTime
        {
            get
            {
                lock (this.stateLock)
                    return (this.started && this.process.HasExited) ? this.process.ExitTime.ToUniversalTime() : default(DateTime?);
            }
        }

        public string OutputFileName { get; private set; }
        protected Stream OutputStream { get; private set; }

        public void Start()
        {
            lock (this.stateLock)
            {
                if (this.started)
                    throw new InvalidOperationException("The process has already been started.");

                // The file is opened with FileMode.Create, which truncates any existing file. It
                // is opened before the process launches, so a bad path makes Start throw without
                // running anything.
                if (!string.IsNullOrWhiteSpace(this.OutputFileName))
                {
                    try
                    {
                        this.OutputStream = new FileStream(this.OutputFileName, FileMode.Create, FileAccess.Write);
                    }
                    catch (Exception ex)
                    {
                        throw new InvalidOperationException("Cannot create file " + this.OutputFileName + " for process output: " + ex.Message, ex);
                    }
                }

                // started is set only after process.Start returns, so if launching throws, the
                // object remains unstarted.
                this.process.Start();
                this.started = true;

                // The task and started are both set inside this lock, and WaitForExit checks
                // started under the same lock, so it always finds the task assigned. Exited
                // follows the end of output reading, not Process.Exited. Handler exceptions are
                // swallowed because the continuation has no caller to receive them.
                this.runProcessTask = this.ReadProcessOutputAsync();
                this.runProcessTask.ContinueWith(
                    t =>
                    {
                        try { this.OnExited(EventArgs.Empty); }
                        catch { }
                    }
                );
            }
        }

        public void Kill()
        {
            lock (this.stateLock)
            {
                if (!this.started)
                    throw new InvalidOperationException("The process has not been started.");

                this.process.Kill();
            }
        }

        public bool WaitForExit(int? milliseconds)
        {
            lock (this.stateLock)
            {
                if (!this.started)
                    throw new InvalidOperationException("The process has not been started.");
            }

            // The lock is released before waiting, so Kill and the state properties stay usable
            // during a long wait. A null timeout becomes -1, which Task.Wait treats as infinite.
            // The result is false if the time runs out before output reading completes.
            return this.runProcessTask.Wait(milliseconds ?? -1);
        }
        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion

        /// <summary>
        /// UseShellExecute must be false for standard output and error to be redirected.
        /// </summary>
        internal LocalProcessBase(RemoteProcessStartInfo startInfo)
        {
            if (startInfo == null)
                throw new ArgumentNullException("startInfo");

            this.process = new Process
            { 
                StartInfo = new ProcessStartInfo
                { 
                    FileName = startInfo.FileName,
                    Arguments = startInfo.Arguments,
                    WorkingDirectory = startInfo.WorkingDirectory,
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true
                }
            };

            this.OutputFileName = startInfo.OutputFileName;

            // Each entry is written over the environment the new process would otherwise inherit,
            // so a name already present takes the supplied value.
            foreach (var variable in startInfo.EnvironmentVariables)
                this.process.StartInfo.EnvironmentVariables[variable.Key] = variable.Value;
        }

        internal Process Process
        {
            get { return this.process; }
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                // A Task may only be disposed after it completes, so an unfinished reader task is
                // left alone; the disposed flag makes repeated calls do nothing.
                if (this.runProcessTask != null && this.runProcessTask.IsCompleted)
                    this.runProcessTask.Dispose();

                if (this.process != null)
                    this.process.Dispose();

                if (this.OutputStream != null)
                    this.OutputStream.Dispose();

                this.disposed = true;
            }
        }

        protected virtual void OnErrorDataReceived(ProcessDataReceivedEventArgs<TData> e)
        {
            if (e == null)
                throw new ArgumentNullException("e");

            // The delegate is copied to a local before the null check, so an unsubscribe on
            // another thread between check and call cannot cause a null reference; the other two
            // raisers do the same.
            var handler = this.ErrorDataReceived;
            if (handler != null)
                handler(this, e);
        }

        protected virtual void OnOutputDataReceived(ProcessDataReceivedEventArgs<TData> e)
        {
            if (e == null)
                throw new ArgumentNullException("e");

            var handler = this.OutputDataReceived;
            if (handler != null)
                handler(this, e);
        }

        protected virtual void OnExited(EventArgs e)
        {
            if (e == null)
                throw new ArgumentNullException("e");

            var handler = this.Exited;
            if (handler != null)
                handler(this, e);
        }

        /// <summary>
        /// Subclasses read the redirected streams here and raise the data events; completion of
        /// this task is what WaitForExit waits on and what triggers Exited.
        /// </summary>
        internal abstract Task ReadProcessOutputAsync();

        private Process process;
        private bool started;
        private bool disposed;
        /// <summary>
        /// Serialises access to started and process across Start, Kill, WaitForExit and the state
        /// properties.
        /// </summary>
        private object stateLock = new object();
        private Task runProcessTask;
    }
}
