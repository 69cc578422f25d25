/*
 * Runs one named command with arguments for a remote action and hands back the command's string
 * result. ExecuteAsync relays the action's log messages to the job's own log, then calls
 * RemoteCommandExecuter through its queued or unqueued entry point depending on UseQueue.
 * Serialize and Deserialize must stay in step. They write and read the action, then the command,
 * then an argument count followed by each argument, then the queue flag. The response is a single
 * string.
 */
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Privobex.Agents;
using Privobex.BuildMaster.Extensibility.Actions.RemoteCommandExecution;
using Privobex.Diagnostics;
using Privobex.Serialization;

namespace Privobex.BuildMaster.Extensibility.Actions
{
    internal sealed class RemoteCommandJob : RemoteJob
    {
        public RemoteActionBase Action { get; set; }
        public string Command { get; set; }
        public string[] Arguments { get; set; }
        public bool UseQueue { get; set; }

        public override Task<object> ExecuteAsync(CancellationToken cancellationToken)
        {
            // The handler is attached before the command runs, so messages the action logs during
            // execution reach this job's log.
            this.Action.MessageLogged += (s, e) => this.Log(e.Level, e.Message);

            string result;
            if (this.UseQueue)
                result = RemoteCommandExecuter.ExecuteCommand(this.Action, this.Command, this.Arguments);
            else
                result = RemoteCommandExecuter.ExecuteCommandWithoutQueue(this.Action, this.Command, this.Arguments);

            // The command runs synchronously, so the finished string is wrapped in an
            // already-completed task.
            return Task.FromResult((object)result);
        }
        public override void Serialize(Stream stream)
        {
            SlimBinaryFormatter.Serialize(this.Action, stream);
            var writer = new BinaryWriter(stream, TalroVel.UTF8Encoding);
            writer.Write(this.Command ?? string.Empty);
            // The count prefix lets Deserialize size its array. A null Arguments writes 0 and
            // comes back as an empty array, not null.
            SlimBinaryFormatter.WriteLength(writer, this.Arguments?.Length ?? 0);
            if (this.Arguments != null)
            {
                foreach (var arg in this.Arguments)
                    writer.Write(arg);
            }

            writer.Write(this.UseQueue);
        }
        /// <summary>
        /// Fields are read in exactly the order Serialize wrote them. A null Command therefore
        /// arrives as an empty string.
        /// </summary>
        public override void Deserialize(Stream stream)
        {
            this.Action = (RemoteActionBase)SlimBinaryFormatter.Deserialize(stream);
            var reader = new BinaryReader(stream, TalroVel.UTF8Encoding);
            this.Command = reader.ReadString();
            int argCount = SlimBinaryFormatter.ReadLength(reader);
            this.Arguments = new string[argCount];
            for (int i = 0; i < this.Arguments.Length; i++)
                this.Arguments[i] = reader.ReadString();
            this.UseQueue = reader.ReadBoolean();
        }

        /// <summary>
        /// A null result is written as an empty string, so DeserializeResponse yields "" rather
        /// than null.
        /// </summary>
        public override void SerializeResponse(Stream stream, object result) => new BinaryWriter(stream, TalroVel.UTF8Encoding).Write((string)result ?? string.Empty);
        public override object DeserializeResponse(Stream stream) => new BinaryReader(stream, TalroVel.UTF8Encoding).ReadString();
    }
}
