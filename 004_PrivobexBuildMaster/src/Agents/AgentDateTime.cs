/*
 * Wraps a DateTime so that binary serialization stores only two plain values, the tick count and
 * the kind, and rebuilds the DateTime from them. Implicit conversions in both directions let
 * callers pass it wherever a DateTime is expected, and back, without casts.
 */
using System;
using System.Runtime.Serialization;

namespace Privobex.BuildMaster.Agents
{
    [Serializable]
    public struct AgentDateTime : ISerializable
    {
        private DateTime dateTime;
        private AgentDateTime(DateTime dateTime)
        {
            this.dateTime = dateTime;
        }

        /// <summary>
        /// Reads the "ticks" and "kind" entries that GetObjectData writes, so the key names in both
        /// methods must match exactly or deserialization throws.
        /// </summary>
        private AgentDateTime(SerializationInfo info, StreamingContext context)
        {
            long ticks = info.GetInt64("ticks");
            DateTimeKind kind = (DateTimeKind)info.GetInt32("kind");
            this.dateTime = new DateTime(ticks, kind);
        }

        public static implicit operator DateTime(AgentDateTime inst)
        {
            return inst.dateTime;
        }
        public static implicit operator AgentDateTime(DateTime inst)
        {
            return new AgentDateTime(inst);
        }

        public override string ToString()
        {
            return this.dateTime.ToString();
        }

        #region ISerializable Members
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("ticks", this.dateTime.Ticks);
            info.AddValue("kind", (int)this.dateTime.Kind);
        }
        #endregion
    }
}
