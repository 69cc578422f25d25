using System;
using System.Data;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class RetentionPolicies_CreateOrUpdateRetentionPolicy : WrappedStoredProcedure<StandardDataFactory>
    {
        public RetentionPolicies_CreateOrUpdateRetentionPolicy(String RetentionPolicy_Name, String PurgeType_Code, Int32? PurgeIn_Application_Id, Int32? PurgeIn_ApplicationGroup_Id, String PurgeIn_OnlyDeployedReleases_Indicator, String PurgeIn_OnlyRejectedBuilds_Indicator, String PurgeOrphanedArtifacts_Indicator, Int32? PurgeIn_Workflow_Id, Int32? PurgeIn_Environment_Id, String PurgeIn_BuildStep_Indicator, Int32? Retention_Count, Int64? Retention_Size, Int32? Retention_Days_Count, Int32? PurgeWindow_Start_Minutes, Int32? PurgeWindow_Duration_Minutes, String Active_Indicator, Int32? RetentionPolicy_Id)
        {
            base.AddParam("@RetentionPolicy_Name", DbType.String, 50, ParameterDirection.Input, RetentionPolicy_Name);
            base.AddParam("@PurgeType_Code", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, PurgeType_Code);
            base.AddParam("@PurgeIn_Application_Id", DbType.Int32, 0, ParameterDirection.Input, PurgeIn_Application_Id);
            // Application and application group are separate nullable ids, so either one can be
            // left null.
            base.AddParam("@PurgeIn_ApplicationGroup_Id", DbType.Int32, 0, ParameterDirection.Input, PurgeIn_ApplicationGroup_Id);
            base.AddParam("@PurgeIn_OnlyDeployedReleases_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, PurgeIn_OnlyDeployedReleases_Indicator);
            base.AddParam("@PurgeIn_OnlyRejectedBuilds_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, PurgeIn_OnlyRejectedBuilds_Indicator);
            base.AddParam("@PurgeOrphanedArtifacts_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, PurgeOrphanedArtifacts_Indicator);
            base.AddParam("@PurgeIn_Workflow_Id", DbType.Int32, 0, ParameterDirection.Input, PurgeIn_Workflow_Id);
            base.AddParam("@PurgeIn_Environment_Id", DbType.Int32, 0, ParameterDirection.Input, PurgeIn_Environment_Id);
            // All five indicators, together with Active_Indicator and PurgeType_Code, are bound as
            // one-character fixed-length strings. A longer value would not fit the declared size.
            base.AddParam("@PurgeIn_BuildStep_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, PurgeIn_BuildStep_Indicator);
            base.AddParam("@Retention_Count", DbType.Int32, 0, ParameterDirection.Input, Retention_Count);
            // This is the only Int64 parameter, so retention sizes beyond the Int32 range can be
            // passed. Counts and days stay Int32.
            base.AddParam("@Retention_Size", DbType.Int64, 0, ParameterDirection.Input, Retention_Size);
            base.AddParam("@Retention_Days_Count", DbType.Int32, 0, ParameterDirection.Input, Retention_Days_Count);
            base.AddParam("@PurgeWindow_Start_Minutes", DbType.Int32, 0, ParameterDirection.Input, PurgeWindow_Start_Minutes);
            // The purge window is given in minutes: a start offset plus a duration. For example,
            // 120 and 60 describe a 60-minute window beginning at minute 120.
            base.AddParam("@PurgeWindow_Duration_Minutes", DbType.Int32, 0, ParameterDirection.Input, PurgeWindow_Duration_Minutes);
            base.AddParam("@Active_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Active_Indicator);
            // The id is sent as input along with the settings and carries the procedure's value
            // afterwards. Callers read that value through RetentionPolicy_Id or the return of
            // Execute.
            base.AddParam("@RetentionPolicy_Id", DbType.Int32, 0, ParameterDirection.InputOutput, RetentionPolicy_Id);
        }

        public Int32? RetentionPolicy_Id
        {
            get { return base.GetParamVal<Int32?>("@RetentionPolicy_Id"); }
        }

        public Int32? Execute()
        {
            base.ExecuteNonQuery();
            // The id is read only after the non-query has run, so the caller receives the value
            // the procedure wrote.
            return this.RetentionPolicy_Id;
        }
    }
}
