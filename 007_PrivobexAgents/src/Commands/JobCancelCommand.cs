using System;
using System.IO;
using System.Threading.Tasks;

namespace Privobex.Agents.Commands
{
    /// <summary>
    /// Cancels the job that the <see cref="JobStartCommand"/> with the given id runs.
    /// </summary>
    [AgentCommand(Types.JobCancel)]
    internal sealed class JobCancelCommand : AgentCommand
    {
        public Guid JobId { get; set; }

        public override Task ExecuteAsync()
        {
            this.Dispatcher.CancelCommand(this.JobId);
            return Task.FromResult<object>(null);
        }

        protected override void Serialize(Stream stream) => stream.Write(this.JobId.ToByteArray(), 0, 16);
        protected override void Deserialize(Stream stream)
        {
            var data = new byte[16];
            stream.Read(data, 0, 16);
            this.JobId = new Guid(data);
        }
    }
}
