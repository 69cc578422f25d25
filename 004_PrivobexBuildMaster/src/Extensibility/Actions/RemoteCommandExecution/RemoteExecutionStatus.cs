/*
 * Snapshot of what a remote agent is running: the action type, the start time and the execution
 * context, exposed through read-only properties. XML reading and writing go through the shared
 * field serializer, which fills the fields of an instance made by the private constructor.
 * AgentInfo holds one of these as its RemoteExecutionStatus and serializes it the same way.
 */
using System;

using Privobex.BuildMaster.Extensibility.Actions;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;

namespace Privobex.BuildMaster.Extensibility.Actions.RemoteCommandExecution
{
    [Serializable]
    public sealed class RemoteExecutionStatus : IXmlSerializable
    {
        #region Fields

        private Type _ExecutingActionType;
        private DateTime _ExecutionStart;
        private ExecutionContext _ExecutionContext;

        #endregion

        private RemoteExecutionStatus()
        {
            //sparse - for serialization
        }
        /// <summary>
        /// The context is held by reference and not copied; null arguments are stored without any
        /// check.
        /// </summary>
        public RemoteExecutionStatus(Type executingActionType, DateTime executionStart, ExecutionContext executionContext)
        {
            this._ExecutingActionType = executingActionType;
            this._ExecutionStart = executionStart;
            this._ExecutionContext = executionContext;
        }

        #region Properties

        public Type ExecutingActionType { get { return this._ExecutingActionType; } }
        public DateTime ExecutionStart { get { return this._ExecutionStart; } }
        public ExecutionContext ExecutionContext { get { return this._ExecutionContext; } }

        #endregion
        #region IXmlSerializable Members

        System.Xml.Schema.XmlSchema IXmlSerializable.GetSchema()
        {
            return null;
        }

        void IXmlSerializable.ReadXml(XmlReader reader)
        {

            Util.Persistence.FieldSerialization.ReadFields(reader, this);

        }

        void IXmlSerializable.WriteXml(XmlWriter writer)
        {
            Util.Persistence.FieldSerialization.WriteFields(writer, this);
        }

        #endregion
    }

}
