/*
 * Creates or updates a server from its name, type code, agent configuration, active flag,
 * error-logging flag, and comma-separated lists of environment ids and grouped server ids. It then
 * returns the server id the procedure writes back.
 */
using System;
using System.Data;
using Privobex.Data;
using Privobex.Serialization;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Environments_CreateOrUpdateServer : Privobex.Data.WrappedStoredProcedure<Privobex.BuildMaster.Data.StandardDataFactory>
    {

        public Environments_CreateOrUpdateServer( System.Nullable<int> Server_Id,  string Server_Name,  string ServerType_Code,  string Agent_Configuration,  string Active_Indicator,  string EnvironmentIds_Csv,  string ServerIdsInGroup_Csv,  string LogServerErrors_Indicator)
        {
            // InputOutput, so the server id passed in reaches the procedure, and its written-back
            // value is what Execute returns.
            this.AddParam("@Server_Id", DbType.Int32, 0, ParameterDirection.InputOutput , Server_Id);
            this.AddParam("@Server_Name", DbType.AnsiString, 50, ParameterDirection.Input , Server_Name);
            this.AddParam("@ServerType_Code", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input , ServerType_Code);
            this.AddParam("@Agent_Configuration", DbType.AnsiString, -1, ParameterDirection.Input , Agent_Configuration);
            this.AddParam("@Active_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input , Active_Indicator);
            // Environment and group membership travel as CSV strings with size -1, so the ids have
            // to be joined into one string before the constructor is called.
            this.AddParam("@EnvironmentIds_Csv", DbType.AnsiString, -1, ParameterDirection.Input , EnvironmentIds_Csv);
            this.AddParam("@ServerIdsInGroup_Csv", DbType.AnsiString, -1, ParameterDirection.Input , ServerIdsInGroup_Csv);
            this.AddParam("@LogServerErrors_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input , LogServerErrors_Indicator);

        }

        public System.Nullable<int> Server_Id
        {
            get { return this.GetParamVal< System.Nullable<int>>("@Server_Id"); }
        }

        public System.Nullable<int> Execute()
        {
            ExecuteNonQuery();
            return Server_Id; 
        }
    }
}
