/*
 * Wraps a stored procedure that checks a single task for a user, with the scope narrowed by
 * optional application group, application, environment and server ids. The answer comes back in a
 * one-character InputOutput parameter, and the value given to the constructor is sent as that
 * parameter's starting value.
 */
using System;
using System.Data;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Security_IsAuthorizedForTask : WrappedStoredProcedure<StandardDataFactory>
    {
        public Security_IsAuthorizedForTask(int? Directory_Provider_Id, string User_Name, string GroupNames_Csv, int? Task_Id, int? ApplicationGroup_Id, int? Application_Id, int? Environment_Id, int? Server_Id, string Authorized_Indicator)
        {
            this.AddParam("@Directory_Provider_Id", DbType.Int32, 0, ParameterDirection.Input, Directory_Provider_Id);
            this.AddParam("@User_Name", DbType.AnsiString, 255, ParameterDirection.Input, User_Name);
            this.AddParam("@GroupNames_Csv", DbType.AnsiString, -1, ParameterDirection.Input, GroupNames_Csv);
            this.AddParam("@Task_Id", DbType.Int32, 0, ParameterDirection.Input, Task_Id);
            this.AddParam("@ApplicationGroup_Id", DbType.Int32, 0, ParameterDirection.Input, ApplicationGroup_Id);
            this.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            this.AddParam("@Environment_Id", DbType.Int32, 0, ParameterDirection.Input, Environment_Id);
            this.AddParam("@Server_Id", DbType.Int32, 0, ParameterDirection.Input, Server_Id);
            this.AddParam("@Authorized_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.InputOutput, Authorized_Indicator);
        }

        public string Authorized_Indicator { get { return base.GetParamVal<string>("@Authorized_Indicator"); } }

        /// <summary>
        /// Runs the procedure without a result set and then reads Authorized_Indicator, so the
        /// returned string is the value the database left in the parameter, not the one passed to
        /// the constructor.
        /// </summary>
        public string Execute()
        {
            this.ExecuteNonQuery();
            return this.Authorized_Indicator;
        }
    }
}
