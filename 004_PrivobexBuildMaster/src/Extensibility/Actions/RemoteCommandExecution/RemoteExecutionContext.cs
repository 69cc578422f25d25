/*
 * Carries an agent-based action context to a remote process as a byte array and rebuilds it there,
 * while also acting as that context's own cancellation token. Serialize writes each property in a
 * fixed order, and the byte-array constructor reads them back in the same order. Any added,
 * removed or reordered field must therefore change both methods together. After reconstruction,
 * Agent is a lazily created local agent, and Cancel, WaitHandle and Dispose share one lock around
 * the cancel flag and event.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Privobex.BuildMaster.Extensibility.Actions;
using Privobex.BuildMaster.Extensibility.Agents;

namespace Privobex.BuildMaster.Extensibility.Actions.RemoteCommandExecution
{
    internal sealed class RemoteExecutionContext : IAgentBasedActionExecutionContext, IActionCancellationToken, IDisposable
    {
        private volatile bool isCanceled;
        private ManualResetEvent cancelEvent;
        /// <summary>
        /// Case-insensitive, so two incoming names that differ only in case collapse into one
        /// entry, and the later value is kept.
        /// </summary>
        private Dictionary<string, string> variables = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Created on first access to Agent; Dispose releases it only if it was created.
        /// </summary>
        private Lazy<BuildMasterAgent> localAgent = new Lazy<BuildMasterAgent>(BuildMasterAgent.CreateLocalAgent);
        private object eventLock = new object();

        public RemoteExecutionContext(byte[] serializedContext)
        {
            if (serializedContext == null) throw new ArgumentNullException("serializedContext");

            var reader = new BinaryReader(new MemoryStream(serializedContext, false), TalroVel.UTF8Encoding);

            this.ApplicationId = reader.ReadInt32();
            // Serialize writes a null ID as 0, so 0 maps back to null. A null ApplicationGroupId
            // is sent as 0 and restored as null, and an ID that really is 0 also comes back as
            // null.
            this.ApplicationGroupId = AH.NullIf(reader.ReadInt32(), 0);
            this.DeployableId = AH.NullIf(reader.ReadInt32(), 0);
            this.EnvironmentId = reader.ReadInt32();
            this.ExecutionId = reader.ReadInt32();
            this.PromotionId = reader.ReadInt32();
            this.ExecutionPlanActionId = reader.ReadInt32();
            this.NumericReleaseNumber = reader.ReadInt64();
            this.ReleaseNumber = reader.ReadString();
            this.BuildNumber = reader.ReadString();
            this.ServerId = reader.ReadInt32();
            this.TempDirectory = reader.ReadString();
            this.SourceDirectory = reader.ReadString();
            this.TargetDirectory = reader.ReadString();
            this.BaseWorkingDirectory = reader.ReadString();
            this.ApplicationDirectory = reader.ReadString();

            // The variable count precedes the name/value pairs, matching the layout Serialize
            // writes.
            int variableCount = reader.ReadInt32();
            for (int i = 0; i < variableCount; i++)
            {
                var varName = reader.ReadString();
                var varVal = reader.ReadString();

                this.variables[varName] = varVal;
            }
        }

        public int ServerId { get; }
        public BuildMasterAgent Agent => this.localAgent.Value;
        public string TempDirectory { get; }
        public string SourceDirectory { get; }
        public string TargetDirectory { get; }
        public string BaseWorkingDirectory { get; }
        public string ApplicationDirectory { get; }
        public int ExecutionId { get; }
        public int ExecutionPlanActionId { get; }
        public int ApplicationId { get; }
        public int? ApplicationGroupId { get; }
        public int? DeployableId { get; }
        public int EnvironmentId { get; }
        public string ReleaseNumber { get; }
        public string BuildNumber { get; }
        public long NumericReleaseNumber { get; }
        public int PromotionId { get; }
        public IDictionary<string, string> Variables => this.variables;
        public IActionCancellationToken CancellationToken => this;

        public bool IsCancellationRequested => this.isCanceled;
        public WaitHandle WaitHandle
        {
            get
            {
                lock (this.eventLock)
                {
                    // The event starts in the current cancel state, so a handle requested after
                    // Cancel is already signaled.
                    if (this.cancelEvent == null)
                        this.cancelEvent = new ManualResetEvent(this.isCanceled);

                    return this.cancelEvent;
                }
            }
        }

        public static byte[] Serialize(IAgentBasedActionExecutionContext context)
        {
            if (context == null)
                throw new ArgumentNullException("context");

            var stream = new MemoryStream();
            var writer = new BinaryWriter(stream, TalroVel.UTF8Encoding);

            writer.Write(context.ApplicationId);
            writer.Write(context.ApplicationGroupId.GetValueOrDefault());
            writer.Write(context.DeployableId.GetValueOrDefault());
            writer.Write(context.EnvironmentId);
            writer.Write(context.ExecutionId);
            writer.Write(context.PromotionId);
            writer.Write(context.ExecutionPlanActionId);
            writer.Write(context.NumericReleaseNumber);
            // BinaryWriter.Write(string) throws ArgumentNullException on null, so every string
            // property must be non-null. Only variable values are mapped to empty.
            writer.Write(context.ReleaseNumber);
            writer.Write(context.BuildNumber);
            writer.Write(context.ServerId);
            writer.Write(context.TempDirectory);
            writer.Write(context.SourceDirectory);
            writer.Write(context.TargetDirectory);
            writer.Write(context.BaseWorkingDirectory);
            writer.Write(context.ApplicationDirectory);

            writer.Write(context.Variables.Count);
            foreach (var v in context.Variables)
            {
                writer.Write(v.Key);
                // A null variable value arrives on the remote side as an empty string.
                writer.Write(v.Value ?? string.Empty);
            }

            return stream.ToArray();
        }

        public void Dispose()
        {
            lock (this.eventLock)
            {
                if (this.cancelEvent != null)
                    this.cancelEvent.Dispose();
            }

            if (this.localAgent.IsValueCreated)
            {
                this.localAgent.Value.Dispose();
            }
        }

        public void Cancel()
        {
            // The flag is set and the event signaled inside the same lock that guards the event's
            // creation. A handle created concurrently therefore either starts signaled or is set
            // here.
            lock (this.eventLock)
            {
                this.isCanceled = true;
                this.cancelEvent?.Set();
            }
        }
        public void ThrowIfCancellationRequested()
        {
            if (this.isCanceled)
                throw new ActionCanceledException();
        }
    }
}
