/*
 * Declares the API key row and four variable row classes in Tables. The variable rows share the
 * same five value columns through IVariableData. They differ only in the key that scopes each
 * value: a build, an execution, a release, or, for Variables, its own id plus six optional scope
 * ids.
 */
using Privobex.BuildMaster.Extensibility;
using Privobex.BuildMaster.Web;
using Privobex.Data;
using Privobex.Extensibility.VariableFunctions;
using Privobex.Web;
using Privobex.Web.Handlers;


namespace Privobex.BuildMaster.Data
{
    public static partial class Tables
    {
        /// <summary>
        /// Holds the key text, description and configuration as plain strings; nothing here parses
        /// ApiKey_Configuration.
        /// </summary>
        public class ApiKeys : IApiKeyData
        {
            public int ApiKey_Id { get; set; }
            public string ApiKey_Text { get; set; }
            public string ApiKey_Description { get; set; }
            public string ApiKey_Configuration { get; set; }
        }
        public class BuildVariables : IVariableData
        {
            public int Build_Id { get; set; }
            public string Variable_Name { get; set; }
            public string ValueType_Code { get; set; }
            /// <summary>
            /// Variable_Value is raw bytes. ValueType_Code and the two indicators travel beside it,
            /// and none of these classes converts it.
            /// </summary>
            public byte[] Variable_Value { get; set; }
            public YNIndicator Sensitive_Indicator { get; set; }
            public YNIndicator EvaluateVariables_Indicator { get; set; }
        }
        public class DeploymentVariables : IVariableData
        {
            public int Execution_Id { get; set; }
            public string Variable_Name { get; set; }
            public string ValueType_Code { get; set; }
            public byte[] Variable_Value { get; set; }
            public YNIndicator Sensitive_Indicator { get; set; }
            public YNIndicator EvaluateVariables_Indicator { get; set; }
        }
        public class ReleaseVariables : IVariableData
        {
            public int Release_Id { get; set; }
            public string Variable_Name { get; set; }
            public string ValueType_Code { get; set; }
            public byte[] Variable_Value { get; set; }
            public YNIndicator Sensitive_Indicator { get; set; }
            public YNIndicator EvaluateVariables_Indicator { get; set; }
        }
        public class Variables : IVariableData
        {
            public int Variable_Id { get; set; }
            public string Variable_Name { get; set; }
            public string ValueType_Code { get; set; }
            public byte[] Variable_Value { get; set; }
            public YNIndicator Sensitive_Indicator { get; set; }
            public YNIndicator EvaluateVariables_Indicator { get; set; }
            /// <summary>
            /// Each scope id is nullable, so a Variables row can set any combination of the six,
            /// and a row with all six null names no scope.
            /// </summary>
            public int? Environment_Id { get; set; }
            public int? ServerRole_Id { get; set; }
            public int? Server_Id { get; set; }
            public int? ApplicationGroup_Id { get; set; }
            public int? Application_Id { get; set; }
            public int? Deployable_Id { get; set; }
        }
    }
}
