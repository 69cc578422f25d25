/*
 * Carries the ids, release and build numbers, and variables of one action within an execution, all
 * exposed through getters. XML serialization goes through the shared field serializer. Binary
 * serialization uses GetObjectData together with the private constructor that reads its entries
 * back. The binary form flattens the variable dictionary into one string array of alternating keys
 * and values, and the constructor pairs them up again; a null dictionary stays null.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Runtime.Serialization;

using Privobex.BuildMaster;

namespace Privobex.BuildMaster.Extensibility.Actions
{
    [Serializable]
    public sealed class ExecutionContext : IXmlSerializable, ISerializable
    {
        #region Fields

        private int _ExecutionId;
        private int _ExecutionPlanActionId;
        private int _ApplicationId;
        private int _DeployableId;
        private string _ReleaseNumber;
        private string _BuildNumber;
		private long _NumericReleaseNumber;
        private Dictionary<string, string> _Variables;

        #endregion
        #region Constructors

        private ExecutionContext()
        {
            //sparse
        }
        /// <summary>
        /// The variables dictionary is stored by reference, so the caller and this context share
        /// it.
        /// </summary>
        public ExecutionContext(int execId, int execPlanActionId, int applicationId, int deployableId, string releaseNumber, 
            string buildNumber, long numericReleaseNumber, Dictionary<string, string> variables)
        {
            this._ExecutionId = execId;
            this._DeployableId = deployableId;
			this._ExecutionPlanActionId = execPlanActionId;
            this._ApplicationId = applicationId;
            this._ReleaseNumber = releaseNumber;
			this._BuildNumber = buildNumber;
			this._NumericReleaseNumber = numericReleaseNumber;
            this._Variables = variables;
        }

        /// <summary>
        /// Each key read here must match a key written in GetObjectData.
        /// </summary>
        private ExecutionContext(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            this._ExecutionId = info.GetInt32("_ExecutionId");
            this._ExecutionPlanActionId = info.GetInt32("_ExecutionPlanActionId");
            this._ApplicationId = info.GetInt32("_ApplicationId");
            this._DeployableId = info.GetInt32("_DeployableId");
            this._ReleaseNumber = info.GetString("_ReleaseNumber");
			this._BuildNumber = info.GetString("_BuildNumber");
            this._NumericReleaseNumber = info.GetInt64("_NumericReleaseNumber");
            
            // Example: ["a","1","b","2"] becomes {a:"1", b:"2"}. GetObjectData always writes an
            // even count, and a duplicate key would make Add throw.
            var variables = (string[])info.GetValue("_Variables", typeof(string[]));
            if (variables != null)
            {
                this._Variables = new Dictionary<string, string>();
                for (var i = 0; i < variables.Length; i += 2)
                    this._Variables.Add(variables[i], variables[i + 1]);
            }
        }

        #endregion
        #region Properties

        public int ExecutionID
        {
            get { return this._ExecutionId; }
        }
        
        public int ExecutionPlanActionId
        {
            get { return this._ExecutionPlanActionId; }
        }

        public int ApplicationId
        {
            get { return this._ApplicationId; }
        }

        public int DeployableId
        {
            get { return this._DeployableId; }
        }

        public string ReleaseNumber
        {
            get { return this._ReleaseNumber; }
        }

        public string BuildNumber
        {
            get { return this._BuildNumber; }
        }

        public long NumericReleaseNumber
        {
            get { return this._NumericReleaseNumber; }
        }

        /// <summary>
        /// Returns the stored dictionary itself, which may be null, so callers can change this
        /// context's variables through it.
        /// </summary>
        public Dictionary<string, string> Variables
        {
            get
            {
                return _Variables;
            }
        }

        #endregion
        #region IXmlSerializable Members

        System.Xml.Schema.XmlSchema IXmlSerializable.GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Fills the fields in place on the instance that the private constructor created.
        /// </summary>
        void IXmlSerializable.ReadXml(System.Xml.XmlReader reader)
        {

            Util.Persistence.FieldSerialization.ReadFields(reader, this);

        }

        void IXmlSerializable.WriteXml(System.Xml.XmlWriter writer)
        {
            Util.Persistence.FieldSerialization.WriteFields(writer, this);
        }

        #endregion
        #region ISerializable Members

        /// <summary>
        /// Writes each field under its own name, so the deserialization constructor can read them
        /// back one by one.
        /// </summary>
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("_ExecutionId", this._ExecutionId);
            info.AddValue("_ExecutionPlanActionId", this._ExecutionPlanActionId);
            info.AddValue("_ApplicationId", this._ApplicationId);
            info.AddValue("_DeployableId", this._DeployableId);
            info.AddValue("_ReleaseNumber",this._ReleaseNumber);
            info.AddValue("_BuildNumber", this._BuildNumber);
            info.AddValue("_NumericReleaseNumber", this._NumericReleaseNumber);

            // Example: {a:"1", b:"2"} becomes ["a","1","b","2"]. The order follows the
            // dictionary's enumeration order, which is harmless because each key stays next to its
            // value.
            if (_Variables != null)
            {
                var deconstructedVariables = new string[_Variables.Count * 2];
                int i = 0;
                foreach (var variable in _Variables)
                {
                    deconstructedVariables[i++] = variable.Key;
                    deconstructedVariables[i++] = variable.Value;
                }
                info.AddValue("_Variables", deconstructedVariables);
            }
            else
            {
                // Writes an explicit null typed as string[], so the reading side's GetValue finds
                // the entry and returns null instead of throwing for a missing key.
                info.AddValue("_Variables", null, typeof(string[]));
            }
        }
        #endregion
    }
}
