using System;
using System.Reflection;
using System.Threading;
using Privobex.Agents;
using Privobex.BuildMaster.Data;
using Privobex.BuildMaster.Extensibility.Configurers.Extension;
using Privobex.Diagnostics;
using Privobex.Serialization;

namespace Privobex.BuildMaster.Extensibility.Actions
{
    /// <summary>
    /// Base class for actions that act on the server instead of project management operations.
    /// </summary>
    public abstract class AgentBasedActionBase : ActionBase
    {
        private string overriddenWorkingDirectory;
        private string overriddenSourceDirectory;
        private string overriddenTargetDirectory;

        /// <summary>
        /// Initializes a new instance of the <see cref="AgentBasedActionBase"/> class.
        /// </summary>
        protected AgentBasedActionBase()
        {
        }

        /// <summary>
        /// Gets or sets the value for the working directory.
        /// </summary>
        [Persistent]
        public string OverriddenWorkingDirectory
        {
            get { return this.overriddenWorkingDirectory; }
            set
            {
                // Overrides are frozen while executing so the directories stay the same for the
                // whole run.
                if (this.IsExecuting)
                    throw new InvalidOperationException("Cannot be set while executing.");

                this.overriddenWorkingDirectory = value;
            }
        }

        /// <summary>
        /// Gets or sets the value for the source directory.
        /// </summary>
        [Persistent]
        public string OverriddenSourceDirectory
        {
            get { return this.overriddenSourceDirectory; }
            set
            {
                if (this.IsExecuting)
                    throw new InvalidOperationException("Cannot be set while executing.");

                this.overriddenSourceDirectory = value;
            }
        }
        /// <summary>
        /// Gets or sets the value for the target directory.
        /// </summary>
        [Persistent]
        public string OverriddenTargetDirectory
        {
            get { return this.overriddenTargetDirectory; }
            set
            {
                if (this.IsExecuting)
                    throw new InvalidOperationException("Cannot be set while executing.");

                this.overriddenTargetDirectory = value;
            }
        }

        /// <summary>
        /// The cast throws if the action runs under a context that is not agent based.
        /// </summary>
        public new IAgentBasedActionExecutionContext Context => (IAgentBasedActionExecutionContext)base.Context;

        /// <summary>
        /// Gets a value indicating whether the process executer should log standard error data as error data or
        /// standard output data. Default is true. Command line actions that use the name/v format should override this
        /// to false.
        /// </summary>
        protected virtual bool LogProcessStandardErrorAsError => true;

        /// <summary>
        /// Gets a value indicating whether a BuildMaster execution context should be converted
        /// to environment variables before executing a command.
        /// </summary>
        protected virtual bool AddBuildMasterVariablesAsEnvironmentVariables => false;

        /// <summary>
        /// Processes a single line of error data; this may be called asynchronously on output.
        /// When overriden will log process error data with an Information log level.
        /// </summary>
        /// <param name="data">Error data to process.</param>
        protected virtual void LogProcessErrorData(string data)
        {
            // Tools that print name/value pairs to stderr would otherwise mark a build as having
            // errors.
            if (this.LogProcessStandardErrorAsError)
                this.LogError(data);
            else
                this.LogInformation(data);
        }
        /// <summary>
        /// Processes a single line of output data; this may be called asynchronously on output.
        /// When overriden will log process output data with an Information log level.
        /// </summary>
        /// <param name="data">Output data to process.</param>
        protected virtual void LogProcessOutputData(string data)
        {
            this.LogInformation(data);
        }

        /// <summary>
        /// Executes the process on the remote server.
        /// </summary>
        /// <param name="startInfo">Child process information.</param>
        /// <returns>Process exit code.</returns>
        protected int ExecuteCommandLine(RemoteProcessStartInfo startInfo)
        {
            if (startInfo == null)
                throw new ArgumentNullException(nameof(startInfo));
            if (string.IsNullOrEmpty(startInfo.FileName))
                throw new ArgumentException("File name is required.");

            // GetService is used, not TryGetService, so an agent without process execution fails
            // here.
            var executor = this.Context.Agent.GetService<IRemoteProcessExecuter>();

            // Context variables overwrite environment variables of the same name already set on
            // startInfo.
            if (this.AddBuildMasterVariablesAsEnvironmentVariables)
            {
                foreach (var v in this.Context.Variables)
                    startInfo.EnvironmentVariables[v.Key] = v.Value;
            }

            int result;

            using (var process = executor.CreateProcess(startInfo))
            {
                // Handlers are attached before Start so early output lines are not lost; empty
                // lines are dropped.
                process.OutputDataReceived += (s, e) =>
                {
                    if (!string.IsNullOrEmpty(e.Data))
                        this.LogProcessOutputData(e.Data);
                };
                process.ErrorDataReceived += (s, e) =>
                {
                    if (!string.IsNullOrEmpty(e.Data))
                        this.LogProcessErrorData(e.Data);
                };

                this.LogDebug("Arguments: " + startInfo.Arguments);
                if (!string.IsNullOrEmpty(startInfo.WorkingDirectory))
                    this.LogDebug("Working Directory: " + startInfo.WorkingDirectory);

                this.LogDebug("Executing " + startInfo.FileName);
                // The process is polled once a second so cancellation and timeouts are checked
                // while it runs.
                process.Start();

                try
                {
                    while (!WaitForExit(process, 1000))
                        this.ThrowIfCanceledOrTimeoutExpired();
                }
                finally
                {
                    try
                    {
                        // Terminate runs on every exit path, including cancellation; its errors
                        // are swallowed so the original exception or the exit code is kept.
                        process.Terminate();
                    }
                    catch
                    {
                    }
                }

                // A null exit code leaves both variables null and returns -1. For example, an exit
                // code of 255 gives "255" and "000000FF".
                int? exitCode = process.ExitCode;
                this.Context.Variables["LastExitCode"] = exitCode?.ToString();
                this.Context.Variables["LastExitCodeHex"] = exitCode?.ToString("X8");
                
                result = exitCode ?? -1;
            }

            return result;
        }
        /// <summary>
        /// Waits at most the given time for the process to exit and tells whether it did.
        /// </summary>
        private static bool WaitForExit(IRemoteProcess process, int milliseconds)
        {
            using (var timeout = new CancellationTokenSource(milliseconds))
            {
                try
                {
                    process.Wait(timeout.Token);
                    return true;
                }
                catch (OperationCanceledException)
                {
                    return false;
                }
            }
        }
        protected int ExecuteCommandLine(string fileName)
        {
            return this.ExecuteCommandLine(fileName, null, null);
        }
        protected int ExecuteCommandLine(string fileName, string arguments)
        {
            return this.ExecuteCommandLine(fileName, arguments, null);
        }
        protected int ExecuteCommandLine(string fileName, string arguments, string workingDirectory)
        {
            // Null or empty file names are rejected, although the exception type is
            // ArgumentNullException even for an empty string.
            if (string.IsNullOrEmpty(fileName))
                throw new ArgumentNullException(nameof(fileName));

            // When no working directory is given, the context's source directory is used.
            return this.ExecuteCommandLine(
                new RemoteProcessStartInfo
                {
                    FileName = fileName,
                    Arguments = arguments,
                    WorkingDirectory = workingDirectory ?? this.Context.SourceDirectory
                }
            );
        }

        /// <summary>
        /// Tries to build the default configurer on the agent, so defaults reflect the agent's
        /// machine; any failure keeps the locally built copy.
        /// </summary>
        internal override ExtensionConfigurerBase GetDefaultExtensionConfigurer()
        {
            var copy = base.GetDefaultExtensionConfigurer();

            var executer = this.Context.Agent.TryGetService<IRemoteMethodExecuter>();
            if (executer != null)
            {
                try
                {
                    // The type is passed by "FullName,AssemblyName" so the agent resolves it from
                    // its own loaded extensions.
                    copy = RemoteMethodExecuter.InvokeFunc(
                        executer,
                        (string n) => (ExtensionConfigurerBase)Activator.CreateInstance(Type.GetType(n)),
                        copy.GetType().FullName + "," + copy.GetType().Assembly.GetName().Name
                    );
                }
                catch
                {
                    // do nothing
                }
            }

            return copy;
        }
    }
}
