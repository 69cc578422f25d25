/*
 * Wraps retention-policy operations as static calls. Each call opens a new DB.Context with
 * keepConnection false, forwards every argument in the same order to the context method of the
 * same name, and returns its result. List results are copied with ToList. The single-policy lookup
 * and the two count methods return the context's value as it is. The create-or-update call takes
 * sixteen positional arguments, which must line up one for one with the context method's
 * parameters.
 */
using System.Collections.Generic;
using System.Linq;
using Privobex.BuildMaster.Data;
using Privobex.Data;

namespace Privobex.BuildMaster.Data
{
    public static partial class DB
    {
        /// <summary>
        /// Only RetentionPolicy_Id has a default. Every other argument must be supplied, though any
        /// of them may be null because all are nullable or reference types. Retention_Size is the
        /// only long, so it accepts values beyond int range.
        /// </summary>
        public static int? RetentionPolicies_CreateOrUpdateRetentionPolicy(string RetentionPolicy_Name, string PurgeType_Code, int? PurgeIn_Application_Id, int? PurgeIn_ApplicationGroup_Id, YNIndicator? PurgeIn_OnlyDeployedReleases_Indicator, YNIndicator? PurgeIn_OnlyRejectedBuilds_Indicator, YNIndicator? PurgeOrphanedArtifacts_Indicator, string PurgeIn_Pipeline_Name, int? PurgeIn_Environment_Id, int? Retention_Count, long? Retention_Size, int? Retention_Days_Count, int? PurgeWindow_Start_Minutes, int? PurgeWindow_Duration_Minutes, YNIndicator? Active_Indicator, int? RetentionPolicy_Id = null)
        {
            // Arguments are passed by position. Several neighbours share a type, such as the int?
            // counts and minute values and the YNIndicator? flags, so swapping two of them in
            // either signature still compiles.
            return new DB.Context(keepConnection: false).RetentionPolicies_CreateOrUpdateRetentionPolicy(RetentionPolicy_Name, PurgeType_Code, PurgeIn_Application_Id, PurgeIn_ApplicationGroup_Id, PurgeIn_OnlyDeployedReleases_Indicator, PurgeIn_OnlyRejectedBuilds_Indicator, PurgeOrphanedArtifacts_Indicator, PurgeIn_Pipeline_Name, PurgeIn_Environment_Id, Retention_Count, Retention_Size, Retention_Days_Count, PurgeWindow_Start_Minutes, PurgeWindow_Duration_Minutes, Active_Indicator, RetentionPolicy_Id);
        }

        public static void RetentionPolicies_DeleteRetentionPolicy(int? RetentionPolicy_Id)
        {
            new DB.Context(keepConnection: false).RetentionPolicies_DeleteRetentionPolicy(RetentionPolicy_Id);
        }

        public static IList<Tables.BuildArtifacts_Extended> RetentionPolicies_GetArtifactsToPurge(int? RetentionPolicy_Id)
        {
            return new DB.Context(keepConnection: false).RetentionPolicies_GetArtifactsToPurge(RetentionPolicy_Id).ToList();
        }

        /// <summary>
        /// All three filters default to null, so a bare call forwards three nulls. The int? result
        /// comes straight from the context method.
        /// </summary>
        public static int? RetentionPolicies_GetBuildCount(int? Application_Id = null, int? ApplicationGroup_Id = null, int? Build_Count = null)
        {
            return new DB.Context(keepConnection: false).RetentionPolicies_GetBuildCount(Application_Id, ApplicationGroup_Id, Build_Count);
        }

        /// <summary>
        /// Returns Builds_Extended rows, the same row type as
        /// RetentionPolicies_GetBuildsWithLogsToPurge below. The two methods differ only in which
        /// context method they call.
        /// </summary>
        public static IList<Tables.Builds_Extended> RetentionPolicies_GetBuildsToPurge(int? RetentionPolicy_Id)
        {
            return new DB.Context(keepConnection: false).RetentionPolicies_GetBuildsToPurge(RetentionPolicy_Id).ToList();
        }

        public static IList<Tables.Builds_Extended> RetentionPolicies_GetBuildsWithLogsToPurge(int? RetentionPolicy_Id)
        {
            return new DB.Context(keepConnection: false).RetentionPolicies_GetBuildsWithLogsToPurge(RetentionPolicy_Id).ToList();
        }

        /// <summary>
        /// Mirrors RetentionPolicies_GetBuildCount, with a release count in place of a build count.
        /// All three arguments default to null.
        /// </summary>
        public static int? RetentionPolicies_GetReleaseCount(int? Application_Id = null, int? ApplicationGroup_Id = null, int? Release_Count = null)
        {
            return new DB.Context(keepConnection: false).RetentionPolicies_GetReleaseCount(Application_Id, ApplicationGroup_Id, Release_Count);
        }

        public static IList<Tables.Releases_Extended> RetentionPolicies_GetReleasesToPurge(int? RetentionPolicy_Id)
        {
            return new DB.Context(keepConnection: false).RetentionPolicies_GetReleasesToPurge(RetentionPolicy_Id).ToList();
        }

        /// <summary>
        /// IncludeInactive_Indicator has no default here, so every caller must pass it, even when
        /// the value is null.
        /// </summary>
        public static IList<Tables.RetentionPolicies_Extended> RetentionPolicies_GetRetentionPolicies(YNIndicator? IncludeInactive_Indicator)
        {
            return new DB.Context(keepConnection: false).RetentionPolicies_GetRetentionPolicies(IncludeInactive_Indicator).ToList();
        }

        /// <summary>
        /// Returns the single row exactly as the context method gives it, with no ToList step.
        /// </summary>
        public static Tables.RetentionPolicies_Extended RetentionPolicies_GetRetentionPolicy(int? RetentionPolicy_Id)
        {
            return new DB.Context(keepConnection: false).RetentionPolicies_GetRetentionPolicy(RetentionPolicy_Id);
        }
    }
}
