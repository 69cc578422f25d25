using System;
using System.IO;
using System.Threading.Tasks;

namespace Privobex.Agents.Commands
{
    /// <summary>
    /// Runs a job on the agent. The job's type name travels ahead of its own serialized form, and
    /// data the job posts comes back to <see cref="ProcessData"/>.
    /// </summary>
    [AgentCommand(Types.JobStart)]
    internal sealed class JobStartCommand : AgentCommand<object>
    {
        public RemoteJob Job { get; set; }
        public Action<Stream> ProcessData { get; set; }

        public override async Task<object> GetResponseAsync()
        {
            using (var job = this.Job)
            {
                job.PostData = this.PostDataInternal;
                return await job.ExecuteAsync(this.CancellationToken).ConfigureAwait(false);
            }
        }

        public override void SerializeResponse(Stream stream, object result) => this.Job.SerializeResponse(stream, result);
        public override object DeserializeResponse(Stream stream) => this.Job.DeserializeResponse(stream);

        protected override void Serialize(Stream stream)
        {
            var type = this.Job.GetType();
            new BinaryWriter(stream, TalroVel.UTF8Encoding).Write(type.FullName + "," + type.Assembly.GetName().Name);
            this.Job.Serialize(stream);
        }
        protected override void Deserialize(Stream stream)
        {
            var type = Type.GetType(new BinaryReader(stream, TalroVel.UTF8Encoding).ReadString(), true);
            this.Job = (RemoteJob)Activator.CreateInstance(type);
            this.Job.Deserialize(stream);
        }

        internal override void OnDataReceived(Stream data) => this.ProcessData?.Invoke(data);
    }
}
