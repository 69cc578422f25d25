/*
 * Acts as a client for a Linux or Windows agent, turning each remote operation into a command
 * object passed to the base class's ExecuteCommandAsync, which supplies the result task. File
 * opening wraps the reply in a buffered RemoteFileStream, and process creation routes each job
 * back through ExecuteJobAsync. Job cancellation is posted as a separate command.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Privobex.Agents.Commands;

namespace Privobex.Agents
{
    [Undisclosed]
    public sealed class PrivobexAgentClient : PrivobexAgentClientBase, IRemoteMethodExecuter
    {
        /// <summary>
        /// Any agent type other than Linux or Windows throws ArgumentException, and this check runs
        /// only after the base constructor has completed.
        /// </summary>
        public PrivobexAgentClient(AgentType agentType, AgentEndpoint endpoint)
            : base(agentType, endpoint)
        {
            if (agentType != AgentType.Linux && agentType != AgentType.Windows)
                throw new ArgumentException("Invalid agent type.");
        }

        public Task<object> InvokeMethodAsync(MethodBase method, object targetObject, object[] arguments)
        {
            if (method == null)
                throw new ArgumentNullException("method");
            return this.ExecuteCommandAsync(new InvokeMethodCommand { Method = method, TargetObject = targetObject, Arguments = arguments });
        }
        public async Task<Stream> OpenFileAsync(string fileName, FileMode fileMode, FileAccess fileAccess, FileShare fileShare)
        {
            if (String.IsNullOrEmpty(fileName))
                throw new ArgumentNullException("fileName");

            var tuple = await this.ExecuteCommandAsync(new FileOpenCommand { FileName = fileName, FileMode = fileMode, FileAccess = fileAccess, FileShare = fileShare }).ConfigureAwait(false);
            // Item2 of the reply becomes the starting position when appending, and 0 otherwise.
            // The remote stream is wrapped in a BufferedStream of 65536 bytes.
            return new BufferedStream(new RemoteFileStream(this, tuple.Item1, tuple.Item2, fileAccess, (fileMode == FileMode.Append) ? tuple.Item2 : 0, tuple.Item3), 65536);
        }
        public IRemoteProcess CreateProcess(RemoteProcessStartInfo startInfo)
        {
            if (startInfo == null)
                throw new ArgumentNullException("startInfo");

            // The cancellation token given to the delegate is not passed on, and every job the
            // process starts goes through ExecuteJobAsync.
            return new RemoteProcess(startInfo, (job, cancellationToken) => this.ExecuteJobAsync(job));
        }
        public Task<object> ExecuteJobAsync(RemoteJob job)
        {
            if (job == null)
                throw new ArgumentNullException("job");

            var jobStartCommand = new JobStartCommand
            {
                Job = job,
                ProcessData = s => job.NotifyDataReceived(s)
            };

            var task = this.ExecuteCommandAsync(jobStartCommand);

            // The command's Id is copied into the job only after the command has been passed to
            // ExecuteCommandAsync. The task is returned unawaited, so the caller observes the
            // job's completion.
            job.JobId = jobStartCommand.Id;
            job.Agent = this;

            return task;
        }
        public Task<HostedAgentStatus> GetAgentStatusAsync()
        {
            return this.ExecuteCommandAsync(new GetStatusCommand());
        }
        public Task<string> GetAgentRootPathAsync()
        {
            // This is the only command in the class sent with AgentCommandPriority.High.
            return this.ExecuteCommandAsync(new GetAgentRootPathCommand { AgentType = this.AgentType }, AgentCommandPriority.High);
        }
        public Task<string> GetTempPathAsync()
        {
            return this.ExecuteCommandAsync(new GetTempPathCommand());
        }

        internal void CancelJob(Guid jobId)
        {
            // The posted task is not awaited, so CancelJob returns without waiting for the agent
            // to act on the cancellation.
            this.PostCommandAsync(new JobCancelCommand { JobId = jobId });
        }
    }
}
