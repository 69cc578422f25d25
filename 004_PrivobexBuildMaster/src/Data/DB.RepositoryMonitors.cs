/*
 * Exposes repository-monitor reads and writes as static calls. Each call builds a fresh DB.Context
 * with keepConnection set to false and forwards its arguments unchanged to the context method of
 * the same name. Reads are copied into lists with ToList before returning, and writes return
 * nothing. The methods share no fields, so they can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Privobex.BuildMaster.Data;
using Privobex.Data;

namespace Privobex.BuildMaster.Data
{
    public static partial class DB
    {
        /// <summary>
        /// IncludeInactive_Indicator defaults to null, so a bare call forwards null. ToList
        /// enumerates the whole sequence before the method returns.
        /// </summary>
        public static IList<Tables.RepositoryMonitors_Extended> RepositoryMonitors_GetRepositoryMonitors(YNIndicator? IncludeInactive_Indicator = null)
        {
            return new DB.Context(keepConnection: false).RepositoryMonitors_GetRepositoryMonitors(IncludeInactive_Indicator).ToList();
        }

        public static IList<Tables.RepositoryMonitorStates> RepositoryMonitors_GetRepositoryMonitorStates()
        {
            return new DB.Context(keepConnection: false).RepositoryMonitors_GetRepositoryMonitorStates().ToList();
        }

        /// <summary>
        /// The caller supplies LastRun_Date; this method reads no clock.
        /// </summary>
        public static void RepositoryMonitors_SetLastRunDate(int? RepositoryMonitor_Id, DateTime? LastRun_Date)
        {
            new DB.Context(keepConnection: false).RepositoryMonitors_SetLastRunDate(RepositoryMonitor_Id, LastRun_Date);
        }

        /// <summary>
        /// Forwards four values in order: monitor id, application id, branch name and the state
        /// configuration string. The configuration string is passed through without parsing.
        /// </summary>
        public static void RepositoryMonitors_SetState(int? RepositoryMonitor_Id, int? Application_Id, string Branch_Name, string RepositoryState_Configuration)
        {
            new DB.Context(keepConnection: false).RepositoryMonitors_SetState(RepositoryMonitor_Id, Application_Id, Branch_Name, RepositoryState_Configuration);
        }
    }
}
