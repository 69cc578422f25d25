using System;
using System.IO;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Privobex.Diagnostics;

namespace Privobex.Agents
{
    /// <summary>
    /// Represents a remote job that can be performed by an agent.
    /// </summary>
    public abstract class RemoteJob : IDisposable, ILogger
    {
        /// <summary>
        /// Set by the transport; while it is null, Log and Post send nothing.
        /// </summary>
        internal Action<byte[]> PostData { get; set; }
        internal Guid? JobId { get; set; }
        internal PrivobexAgentClient Agent { get; set; }

        /// <summary>
        /// Executes the job, performing the work that should be performed by an agent.
        /// </summary>
        /// <param name="cancellationToken">Cancellation token.</param>
        /// <returns>A task that can be awaited to get the result of the job.</returns>
        public abstract Task<object> ExecuteAsync(CancellationToken cancellationToken);

        /// <summary>
        /// Cancels the currently running job, if any.
        /// </summary>
        public void Cancel()
        {
            if (this.Agent != null && this.JobId != null)
                this.Agent.CancelJob(this.JobId.Value);
        }

        /// <summary>
        /// Disposes of the job.
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// Serializes the job to transmit it to a remote machine.
        /// </summary>
        /// <param name="stream">Stream to write serialized job content to.</param>
        public abstract void Serialize(Stream stream);
        /// <summary>
        /// Deserializes the job for execution on a remote machine.
        /// </summary>
        /// <param name="stream">Stream that contains serialized job content.</param>
        public abstract void Deserialize(Stream stream);
        /// <summary>
        /// Serializes the result of a job to transmit it to a remote machine.
        /// </summary>
        /// <param name="stream">Stream to write serialized job result to.</param>
        /// <param name="result">Result of the job, as returned by <see cref="ExecuteAsync"/>.</param>
        public abstract void SerializeResponse(Stream stream, object result);
        /// <summary>
        /// Deserializes the result of a job execution on a remote machine.
        /// </summary>
        /// <param name="stream">Stream that contains result content.</param>
        /// <returns>Job result value.</returns>
        public abstract object DeserializeResponse(Stream stream);

        /// <summary>
        /// Occurs when the job has logged a message during execution.
        /// </summary>
        public event EventHandler<LogMessageEventArgs> MessageLogged;

        /// <summary>
        /// Logs a message with a specified message level.
        /// </summary>
        /// <param name="logLevel">Importance level of <paramref name="message"/>.</param>
        /// <param name="message">Message to log.</param>
        public void Log(MessageLevel logLevel, string message)
        {
            if (this.PostData != null)
            {
                // UTF-8 without a byte order mark, so the receiving side decodes only the message
                // text.
                var encoding = new UTF8Encoding(false);
                // Wire frame: byte 0 is the kind (0 = log message), byte 1 the level, then the
                // text. "abc" becomes 5 bytes.
                var bytes = new byte[encoding.GetByteCount(message) + 2];
                bytes[0] = 0;
                // The level must fit in one byte; larger enum values are truncated by the cast.
                bytes[1] = (byte)logLevel;
                encoding.GetBytes(message, 0, message.Length, bytes, 2);
                PostData(bytes);
            }
        }
        /// <summary>
        /// Sends informational data to the source requestor.
        /// </summary>
        /// <param name="data">Data to send.</param>
        protected void Post(byte[] data)
        {
            if (this.PostData != null)
            {
                // Data frames carry kind 1 followed by the payload, so a 10-byte payload is sent
                // as 11 bytes.
                var fullData = new byte[data.Length + 1];
                fullData[0] = 1;
                Buffer.BlockCopy(data, 0, fullData, 1, data.Length);
                PostData(fullData);
            }
        }
        /// <summary>
        /// Occurs when the job has received informational data from the remote system.
        /// </summary>
        /// <param name="data">Data received.</param>
        protected virtual void DataReceived(byte[] data)
        {
        }

        /// <summary>
        /// Reads a frame built by Log or Post. The stream must be positioned at its start and
        /// Length must equal the frame size, because the payload length is derived from Length.
        /// </summary>
        internal void NotifyDataReceived(Stream data)
        {
            // Any first byte other than 0 is treated as data, including -1 for an empty stream.
            if (data.ReadByte() == 0)
            {
                var level = (MessageLevel)data.ReadByte();

                // Length minus the kind and level bytes; a frame shorter than 2 bytes makes this
                // negative and throws.
                var bytes = new byte[data.Length - 2];
                data.Read(bytes, 0, bytes.Length);

                var message = Encoding.UTF8.GetString(bytes);
                OnMessageLogged(new LogMessageEventArgs(level, message));
            }
            else
            {
                var bytes = new byte[data.Length - 1];
                data.Read(bytes, 0, bytes.Length);
                DataReceived(bytes);
            }
        }
        private void OnMessageLogged(LogMessageEventArgs e)
        {
            // Copied to a local so a handler removed on another thread between the check and the
            // call cannot cause a null call.
            var handler = this.MessageLogged;
            if (handler != null)
                handler(this, e);
        }
    }
}
