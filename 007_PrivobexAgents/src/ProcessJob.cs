using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Privobex.Agents
{
    /// <summary>
    /// Runs a process on the agent. Its output and error lines come back as data (first byte 0 for
    /// output, 1 for error), unless output goes to <see cref="OutputFileName"/>; the result is the
    /// exit code. Cancelling kills the process.
    /// </summary>
    [Undisclosed]
    public sealed class ProcessJob : RemoteJob
    {
        public string FileName { get; set; }
        public string Arguments { get; set; }
        public string WorkingDirectory { get; set; }
        public string OutputFileName { get; set; }
        public Dictionary<string, string> EnvironmentVariables { get; } = new Dictionary<string, string>();

        public event EventHandler<ProcessDataReceivedEventArgs> OutputDataReceived;
        public event EventHandler<ProcessDataReceivedEventArgs> ErrorDataReceived;

        public override async Task<object> ExecuteAsync(CancellationToken cancellationToken)
        {
            var startInfo = new ProcessStartInfo(this.FileName, this.Arguments ?? string.Empty)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                CreateNoWindow = true,
                WorkingDirectory = this.WorkingDirectory ?? string.Empty
            };

            foreach (var v in this.EnvironmentVariables)
                startInfo.EnvironmentVariables[v.Key] = v.Value;

            using (var output = string.IsNullOrEmpty(this.OutputFileName) ? null : new StreamWriter(this.OutputFileName, false))
            using (var process = new Process { StartInfo = startInfo })
            {
                process.OutputDataReceived += (s, e) =>
                {
                    if (e.Data == null)
                        return;
                    if (output != null)
                        output.WriteLine(e.Data);
                    else
                        this.PostLine(0, e.Data);
                };
                process.ErrorDataReceived += (s, e) =>
                {
                    if (e.Data != null)
                        this.PostLine(1, e.Data);
                };

                process.Start();
                process.BeginOutputReadLine();
                process.BeginErrorReadLine();

                // A killed process can leave children that hold its output open, so a cancelled
                // job does not wait for the end of its output.
                var exited = Task.Run(() => process.WaitForExit());
                var cancelled = new TaskCompletionSource<object>();
                using (cancellationToken.Register(() => { try { process.Kill(); } catch { } cancelled.TrySetResult(null); }))
                    await Task.WhenAny(exited, cancelled.Task).ConfigureAwait(false);

                cancellationToken.ThrowIfCancellationRequested();
                return process.ExitCode;
            }
        }

        public override void Serialize(Stream stream)
        {
            var writer = new BinaryWriter(stream, TalroVel.UTF8Encoding);
            writer.Write(this.FileName ?? string.Empty);
            writer.Write(this.Arguments ?? string.Empty);
            writer.Write(this.WorkingDirectory ?? string.Empty);
            writer.Write(this.OutputFileName ?? string.Empty);
            writer.Write(this.EnvironmentVariables.Count);
            foreach (var v in this.EnvironmentVariables)
            {
                writer.Write(v.Key);
                writer.Write(v.Value ?? string.Empty);
            }
        }
        public override void Deserialize(Stream stream)
        {
            var reader = new BinaryReader(stream, TalroVel.UTF8Encoding);
            this.FileName = reader.ReadString();
            this.Arguments = reader.ReadString();
            this.WorkingDirectory = reader.ReadString();
            this.OutputFileName = reader.ReadString();
            int count = reader.ReadInt32();
            for (int i = 0; i < count; i++)
                this.EnvironmentVariables[reader.ReadString()] = reader.ReadString();
        }
        public override void SerializeResponse(Stream stream, object result) => new BinaryWriter(stream).Write((int)result);
        public override object DeserializeResponse(Stream stream) => new BinaryReader(stream).ReadInt32();

        protected override void DataReceived(byte[] data)
        {
            var e = new ProcessDataReceivedEventArgs(Encoding.UTF8.GetString(data, 1, data.Length - 1));
            var handler = data[0] == 0 ? this.OutputDataReceived : this.ErrorDataReceived;
            handler?.Invoke(this, e);
        }

        private void PostLine(byte kind, string line)
        {
            var data = new byte[Encoding.UTF8.GetByteCount(line) + 1];
            data[0] = kind;
            Encoding.UTF8.GetBytes(line, 0, line.Length, data, 1);
            this.Post(data);
        }
    }
}
