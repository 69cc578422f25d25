/*
 * Exception signalling a canceled action; the private constructor lets serialization rebuild it.
 */
using System;
using System.Runtime.Serialization;

namespace Privobex.BuildMaster.Extensibility.Actions
{
    [Serializable]
    public sealed class ActionCanceledException : Exception
    {
        public ActionCanceledException() { }
        private ActionCanceledException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
