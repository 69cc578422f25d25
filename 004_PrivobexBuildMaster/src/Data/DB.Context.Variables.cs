using System;
using System.Data;
using Privobex.Data;

namespace Privobex.BuildMaster.Data
{
    public static partial class DB
    {
        public sealed partial class Context
        {
            public void Variables_CreateDeploymentVariable(int? Execution_Id, string Variable_Name, string ValueType_Code, byte[] Variable_Value, YNIndicator? Sensitive_Indicator, YNIndicator? EvaluateVariables_Indicator)
            {
                var parameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id),
                    new GenericDbParameter("@Variable_Name", DbType.AnsiString, 50, ParameterDirection.Input, Variable_Name),
                    new GenericDbParameter("@ValueType_Code", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, ValueType_Code),
                    new GenericDbParameter("@Variable_Value", DbType.Binary, -1, ParameterDirection.Input, Variable_Value),
                    new GenericDbParameter("@Sensitive_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Sensitive_Indicator?.ToString()),
                    new GenericDbParameter("@EvaluateVariables_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, EvaluateVariables_Indicator?.ToString())
                };

                this.ExecuteNonQuery("Variables_CreateDeploymentVariable", parameters);
            }

            public void Variables_CreateOrUpdateBuildVariable(int? Build_Id, string Variable_Name, string ValueType_Code, byte[] Variable_Value, YNIndicator? Sensitive_Indicator, YNIndicator? EvaluateVariables_Indicator)
            {
                var parameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Build_Id", DbType.Int32, 0, ParameterDirection.Input, Build_Id),
                    new GenericDbParameter("@Variable_Name", DbType.AnsiString, 50, ParameterDirection.Input, Variable_Name),
                    new GenericDbParameter("@ValueType_Code", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, ValueType_Code),
                    new GenericDbParameter("@Variable_Value", DbType.Binary, -1, ParameterDirection.Input, Variable_Value),
                    new GenericDbParameter("@Sensitive_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Sensitive_Indicator?.ToString()),
                    new GenericDbParameter("@EvaluateVariables_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, EvaluateVariables_Indicator?.ToString())
                };

                this.ExecuteNonQuery("Variables_CreateOrUpdateBuildVariable", parameters);
            }

            public void Variables_CreateOrUpdateReleaseVariable(int? Release_Id, string Variable_Name, string ValueType_Code, byte[] Variable_Value, YNIndicator? Sensitive_Indicator, YNIndicator? EvaluateVariables_Indicator)
            {
                var parameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Release_Id", DbType.Int32, 0, ParameterDirection.Input, Release_Id),
                    new GenericDbParameter("@Variable_Name", DbType.AnsiString, 50, ParameterDirection.Input, Variable_Name),
                    new GenericDbParameter("@ValueType_Code", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, ValueType_Code),
                    new GenericDbParameter("@Variable_Value", DbType.Binary, -1, ParameterDirection.Input, Variable_Value),
                    new GenericDbParameter("@Sensitive_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Sensitive_Indicator?.ToString()),
                    new GenericDbParameter("@EvaluateVariables_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, EvaluateVariables_Indicator?.ToString())
                };

                this.ExecuteNonQuery("Variables_CreateOrUpdateReleaseVariable", parameters);
            }

            public int? Variables_CreateOrUpdateVariable(string Variable_Name, string ValueType_Code, byte[] Variable_Value, int? Environment_Id = null, int? ServerRole_Id = null, int? Server_Id = null, int? ApplicationGroup_Id = null, int? Application_Id = null, int? Deployable_Id = null, YNIndicator? Sensitive_Indicator = null, YNIndicator? EvaluateVariables_Indicator = null, int? Variable_Id = null)
            {
                var parameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Variable_Name", DbType.AnsiString, 50, ParameterDirection.Input, Variable_Name),
                    new GenericDbParameter("@ValueType_Code", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, ValueType_Code),
                    new GenericDbParameter("@Variable_Value", DbType.Binary, -1, ParameterDirection.Input, Variable_Value),
                    new GenericDbParameter("@Environment_Id", DbType.Int32, 0, ParameterDirection.Input, Environment_Id),
                    new GenericDbParameter("@ServerRole_Id", DbType.Int32, 0, ParameterDirection.Input, ServerRole_Id),
                    new GenericDbParameter("@Server_Id", DbType.Int32, 0, ParameterDirection.Input, Server_Id),
                    new GenericDbParameter("@ApplicationGroup_Id", DbType.Int32, 0, ParameterDirection.Input, ApplicationGroup_Id),
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Deployable_Id", DbType.Int32, 0, ParameterDirection.Input, Deployable_Id),
                    new GenericDbParameter("@Sensitive_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Sensitive_Indicator?.ToString()),
                    new GenericDbParameter("@EvaluateVariables_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, EvaluateVariables_Indicator?.ToString()),
                    new GenericDbParameter("@Variable_Id", DbType.Int32, 0, ParameterDirection.InputOutput, Variable_Id)
                };

                this.ExecuteNonQuery("Variables_CreateOrUpdateVariable", parameters);
                return Convert.IsDBNull(parameters[11].Value) ? null : (int?)parameters[11].Value;
            }

            public void Variables_DeleteBuildVariable(int? Build_Id, string Variable_Name)
            {
                var parameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Build_Id", DbType.Int32, 0, ParameterDirection.Input, Build_Id),
                    new GenericDbParameter("@Variable_Name", DbType.AnsiString, 50, ParameterDirection.Input, Variable_Name)
                };

                this.ExecuteNonQuery("Variables_DeleteBuildVariable", parameters);
            }

            public void Variables_DeleteReleaseVariable(int? Release_Id, string Variable_Name)
            {
                var parameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Release_Id", DbType.Int32, 0, ParameterDirection.Input, Release_Id),
                    new GenericDbParameter("@Variable_Name", DbType.AnsiString, 50, ParameterDirection.Input, Variable_Name)
                };

                this.ExecuteNonQuery("Variables_DeleteReleaseVariable", parameters);
            }

            public void Variables_DeleteVariable(int? Variable_Id)
            {
                var parameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Variable_Id", DbType.Int32, 0, ParameterDirection.Input, Variable_Id)
                };

                this.ExecuteNonQuery("Variables_DeleteVariable", parameters);
            }
        }
    }
}
