/*
 * Server data calls as static wrappers. Each call makes a new DB.Context with keepConnection
 * false, forwards its arguments in the same order, and returns the result. Reads that yield many
 * rows are copied with ToList. Single-server reads and the search return their row or DB.Outputs
 * value directly. The delete and status-update writes return nothing.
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
        /// Every argument after Server_Name defaults to null, so callers can name only the values
        /// they set. Environment and role memberships travel as CSV strings, and Server_Id comes
        /// last.
        /// </summary>
        public static int? Servers_CreateOrUpdateServer(string Server_Name, string Agent_Configuration = null, YNIndicator? Active_Indicator = null, YNIndicator? Restricted_Indicator = null, string EnvironmentIds_Csv = null, string ServerRoleIds_Csv = null, YNIndicator? LogServerErrors_Indicator = null, int? Server_Id = null)
        {
            return new DB.Context(keepConnection: false).Servers_CreateOrUpdateServer(Server_Name, Agent_Configuration, Active_Indicator, Restricted_Indicator, EnvironmentIds_Csv, ServerRoleIds_Csv, LogServerErrors_Indicator, Server_Id);
        }

        public static void Servers_DeleteServer(int? Server_Id)
        {
            new DB.Context(keepConnection: false).Servers_DeleteServer(Server_Id);
        }

        /// <summary>
        /// Returns a DB.Outputs.Servers_GetServer value by id. Servers_GetServerByName below
        /// returns a plain Tables.Servers row, so the two lookups have different result types.
        /// </summary>
        public static DB.Outputs.Servers_GetServer Servers_GetServer(int? Server_Id)
        {
            return new DB.Context(keepConnection: false).Servers_GetServer(Server_Id);
        }

        public static Tables.Servers Servers_GetServerByName(string Server_Name)
        {
            return new DB.Context(keepConnection: false).Servers_GetServerByName(Server_Name);
        }

        /// <summary>
        /// LogMessage_Count defaults to null, so a call with only a server id forwards null for the
        /// count.
        /// </summary>
        public static IList<Tables.LogMessages_Extended> Servers_GetServerLogs(int? Server_Id, int? LogMessage_Count = null)
        {
            return new DB.Context(keepConnection: false).Servers_GetServerLogs(Server_Id, LogMessage_Count).ToList();
        }

        public static IList<Tables.Servers> Servers_GetServers(YNIndicator? IncludeInactive_Indicator = null)
        {
            return new DB.Context(keepConnection: false).Servers_GetServers(IncludeInactive_Indicator).ToList();
        }

        public static IList<Tables.Servers> Servers_GetServersByRoleName(string ServerRole_Name)
        {
            return new DB.Context(keepConnection: false).Servers_GetServersByRoleName(ServerRole_Name).ToList();
        }

        /// <summary>
        /// Both filters are optional int? values. The result is a DB.Outputs value rather than a
        /// list, so no ToList step applies.
        /// </summary>
        public static DB.Outputs.Servers_SearchServers Servers_SearchServers(int? Has_ServerRole_Id = null, int? In_Environment_Id = null)
        {
            return new DB.Context(keepConnection: false).Servers_SearchServers(Has_ServerRole_Id, In_Environment_Id);
        }

        /// <summary>
        /// Agent_Version is optional, so a call with only the id and status code forwards null for
        /// it.
        /// </summary>
        public static void Servers_UpdateServerStatus(int? Server_Id, string ServerStatus_Code, string Agent_Version = null)
        {
            new DB.Context(keepConnection: false).Servers_UpdateServerStatus(Server_Id, ServerStatus_Code, Agent_Version);
        }
    }
}
