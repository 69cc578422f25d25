/*
 * Sends an application, release, build, environment and a promote-on date to a stored procedure as
 * a single non-query call. Nothing is read back.
 */
using System;
using System.Data;
using Privobex.Data;
using Tables = Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Promotions_SchedulePromotion : WrappedStoredProcedure<StandardDataFactory>
    {
        public Promotions_SchedulePromotion(int? Application_Id, string Release_Number, string Build_Number, int? Environment_Id, DateTime? PromoteOn_Date)
        {
            AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            // Release and build numbers are ANSI strings with a limit of 10 characters.
            AddParam("@Release_Number", DbType.AnsiString, 10, ParameterDirection.Input, Release_Number);
            AddParam("@Build_Number", DbType.AnsiString, 10, ParameterDirection.Input, Build_Number);
            AddParam("@Environment_Id", DbType.Int32, 0, ParameterDirection.Input, Environment_Id);
            // The date is a nullable DateTime sent as DbType.DateTime.
            AddParam("@PromoteOn_Date", DbType.DateTime, 0, ParameterDirection.Input, PromoteOn_Date);
        }

        public void Execute()
        {
            this.ExecuteNonQuery();
        }
    }
}
