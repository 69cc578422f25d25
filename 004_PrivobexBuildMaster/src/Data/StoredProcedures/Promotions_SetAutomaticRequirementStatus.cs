/*
 * Sends one requirement's status for a given application, release, build and environment to a
 * stored procedure as a non-query. The status is two Y/N flags, and nothing is read back.
 */
using System;
using System.Data;
using Privobex.Data;
using Tables = Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Promotions_SetAutomaticRequirementStatus : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <param name="Applicable_Indicator"><para>Values:</para><para>Y - Yes</para><para>N - No</para></param>
        /// <param name="Met_Indicator"><para>Values:</para><para>Y - Yes</para><para>N - No</para></param>
        public Promotions_SetAutomaticRequirementStatus(int? Requirement_Id, int? Application_Id, string Release_Number, string Build_Number, int? Environment_Id, string Applicable_Indicator, string Met_Indicator)
        {
            // The requirement id comes first, followed by the values that identify the build.
            AddParam("@Requirement_Id", DbType.Int32, 0, ParameterDirection.Input, Requirement_Id);
            AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            AddParam("@Release_Number", DbType.AnsiString, 10, ParameterDirection.Input, Release_Number);
            AddParam("@Build_Number", DbType.AnsiString, 10, ParameterDirection.Input, Build_Number);
            AddParam("@Environment_Id", DbType.Int32, 0, ParameterDirection.Input, Environment_Id);
            // Both indicators are one-character fixed-length ANSI strings. They are documented as
            // Y or N, and their sizes match those values.
            AddParam("@Applicable_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Applicable_Indicator);
            AddParam("@Met_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Met_Indicator);
        }

        /// <summary>
        /// Runs the call and discards the affected-row count.
        /// </summary>
        public void Execute()
        {
            this.ExecuteNonQuery();
        }
    }
}
