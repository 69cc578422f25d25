/*
 * Builds one SqlDataRecord row for a table-valued parameter holding deployment variables. The
 * constructor splits the name and value into name, type code and binary value, then fills all five
 * columns. ToSqlDataRecord hands back that one prebuilt record.
 */
using System.Data;
using System.Data.SqlTypes;
using Privobex.Data;
using Microsoft.SqlServer.Server;

namespace Privobex.BuildMaster.Data
{
    public sealed class DeploymentVariableSqlDataRecord
    {
        /// <summary>
        /// Column order here fixes the ordinals used by the Set calls below, so reordering entries
        /// means changing those indexes too.
        /// </summary>
        private static readonly SqlMetaData[] deploymentVariableMetadata = new SqlMetaData[]
        {
            new SqlMetaData("Variable_Name", SqlDbType.VarChar, 50),
            new SqlMetaData("ValueType_Code", SqlDbType.Char, 1),
            new SqlMetaData("Variable_Value", SqlDbType.VarBinary, SqlMetaData.Max),
            new SqlMetaData("Sensitive_Indicator", SqlDbType.Char, 1),
            new SqlMetaData("EvaluateVariables_Indicator", SqlDbType.Char, 1)
        };

        private readonly SqlDataRecord record;

        public DeploymentVariableSqlDataRecord(string name, string value, bool isSensitive)
        {
            // The stored name is varResult.Name.Name rather than the raw name argument.
            var varResult = Util.Variables.ExtractVariableData(name, value);

            this.record = new SqlDataRecord(deploymentVariableMetadata);
            this.record.SetString(0, varResult.Name.Name);
            this.record.SetString(1, varResult.VariableTypeCode);
            this.record.SetSqlBinary(2, new SqlBinary(varResult.Value));
            // The bool becomes a YNIndicator value; the evaluate-variables column is always
            // written as No.
            this.record.SetString(3, isSensitive ? YNIndicator.Yes : YNIndicator.No);
            this.record.SetString(4, YNIndicator.No);
        }

        public SqlDataRecord ToSqlDataRecord() => this.record;
    }
}
