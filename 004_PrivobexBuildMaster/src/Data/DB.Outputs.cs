/*
 * Typed holders for stored procedures that return several result sets. Each nested class has one
 * list property per set, with row types taken from the Tables classes. Properties are null until
 * assigned. Several classes share an identical shape. Procedures named for a single record still
 * expose lists, so callers must check a list for null and for items before reading its first row.
 */
namespace Privobex.BuildMaster.Data
{
    public static partial class DB
    {
        public static partial class Outputs
        {
            /// <summary>
            /// ConfigurationFiles_GetConfigurationFiles stored procedure mapping.
            /// </summary>
            public sealed partial class ConfigurationFiles_GetConfigurationFiles
            {
                /// <summary>
                /// This class is partial, so other declarations may add members to it. Instances,
                /// combined versions and modified-instance versions arrive as three independent
                /// lists, and this type does not join them.
                /// </summary>
                public System.Collections.Generic.IList<Tables.ConfigurationFileInstances_Extended> ConfigurationFileInstances_Extended { get; set; }
                public System.Collections.Generic.IList<Tables.ConfigurationFileVersions_Combined> ConfigurationFileVersions_Combined { get; set; }
                public System.Collections.Generic.IList<Tables.ConfigurationFileVersions_ModifiedInstances> ConfigurationFileVersions_ModifiedInstances { get; set; }
            }

            /// <summary>
            /// Dashboards_GetApplications stored procedure mapping.
            /// </summary>
            public sealed class Dashboards_GetApplications
            {
                /// <summary>
                /// Application rows and latest deployed releases are separate lists, so any
                /// matching between them is up to the caller.
                /// </summary>
                public System.Collections.Generic.IList<Tables.Applications_Extended> Applications_Extended { get; set; }
                public System.Collections.Generic.IList<Tables.Applications_LatestDeployedReleases> Applications_LatestDeployedReleases { get; set; }
            }

            /// <summary>
            /// Environments_GetEnvironment stored procedure mapping.
            /// </summary>
            public sealed class Environments_GetEnvironment
            {
                /// <summary>
                /// Although this fetches one environment, its row arrives as a list, so read the
                /// first item only after confirming the list is set and non-empty.
                /// </summary>
                public System.Collections.Generic.IList<Tables.Environments_Extended> Environments_Extended { get; set; }
                public System.Collections.Generic.IList<Tables.Servers> Servers { get; set; }
            }

            /// <summary>
            /// Environments_GetEnvironmentsAndServers stored procedure mapping.
            /// </summary>
            public sealed class Environments_GetEnvironmentsAndServers
            {
                /// <summary>
                /// Unlike Environments_GetEnvironment, this class adds an
                /// EnvironmentServers_Extended list alongside the environment and server lists.
                /// </summary>
                public System.Collections.Generic.IList<Tables.Environments_Extended> Environments_Extended { get; set; }
                public System.Collections.Generic.IList<Tables.EnvironmentServers_Extended> EnvironmentServers_Extended { get; set; }
                public System.Collections.Generic.IList<Tables.Servers> Servers { get; set; }
            }

            /// <summary>
            /// EventListeners_GetEventListener stored procedure mapping.
            /// </summary>
            public sealed class EventListeners_GetEventListener
            {
                /// <summary>
                /// Holds listener rows plus application, application group, stage and event lists.
                /// The shape matches EventListeners_GetEventListeners property for property, but
                /// the two are distinct sealed types and cannot be assigned to each other.
                /// </summary>
                public System.Collections.Generic.IList<Tables.EventListeners> EventListeners { get; set; }
                public System.Collections.Generic.IList<Tables.EventListenerApplications> EventListenerApplications { get; set; }
                public System.Collections.Generic.IList<Tables.EventListenerApplicationGroups> EventListenerApplicationGroups { get; set; }
                public System.Collections.Generic.IList<Tables.EventListenerStages> EventListenerStages { get; set; }
                public System.Collections.Generic.IList<Tables.EventListenerEvents> EventListenerEvents { get; set; }
            }

            /// <summary>
            /// EventListeners_GetEventListeners stored procedure mapping.
            /// </summary>
            public sealed class EventListeners_GetEventListeners
            {
                /// <summary>
                /// Uses the same five list types as EventListeners_GetEventListener. Code handling
                /// both must target each type separately or copy values between them.
                /// </summary>
                public System.Collections.Generic.IList<Tables.EventListeners> EventListeners { get; set; }
                public System.Collections.Generic.IList<Tables.EventListenerApplications> EventListenerApplications { get; set; }
                public System.Collections.Generic.IList<Tables.EventListenerApplicationGroups> EventListenerApplicationGroups { get; set; }
                public System.Collections.Generic.IList<Tables.EventListenerStages> EventListenerStages { get; set; }
                public System.Collections.Generic.IList<Tables.EventListenerEvents> EventListenerEvents { get; set; }
            }

            /// <summary>
            /// Events_GetEventOccurrence stored procedure mapping.
            /// </summary>
            public sealed class Events_GetEventOccurrence
            {
                /// <summary>
                /// The property names repeat the table type names letter for letter, including the
                /// spelling Occurences.
                /// </summary>
                public System.Collections.Generic.IList<Tables.EventOccurences_Extended> EventOccurences_Extended { get; set; }
                public System.Collections.Generic.IList<Tables.EventOccurenceDetails> EventOccurenceDetails { get; set; }
            }

            /// <summary>
            /// Infrastructure_GetInfrastructure stored procedure mapping.
            /// </summary>
            public sealed class Infrastructure_GetInfrastructure
            {
                /// <summary>
                /// The widest holder here, with six lists from one call: servers, environments,
                /// server roles, two link sets and variables.
                /// </summary>
                public System.Collections.Generic.IList<Tables.Servers> Servers { get; set; }
                public System.Collections.Generic.IList<Tables.Environments_Extended> Environments_Extended { get; set; }
                public System.Collections.Generic.IList<Tables.ServerRoles_Extended> ServerRoles_Extended { get; set; }
                public System.Collections.Generic.IList<Tables.EnvironmentServers_Extended> EnvironmentServers_Extended { get; set; }
                public System.Collections.Generic.IList<Tables.ServerRoleServers> ServerRoleServers { get; set; }
                public System.Collections.Generic.IList<Tables.Variables> Variables { get; set; }
            }

            /// <summary>
            /// Releases_GetRelease stored procedure mapping.
            /// </summary>
            public sealed class Releases_GetRelease
            {
                /// <summary>
                /// The release row arrives as a list next to its deployables and configuration-file
                /// lists, so check Releases_Extended for items before reading the first.
                /// </summary>
                public System.Collections.Generic.IList<Tables.Releases_Extended> Releases_Extended { get; set; }
                public System.Collections.Generic.IList<Tables.ReleaseDeployables_Extended> ReleaseDeployables_Extended { get; set; }
                public System.Collections.Generic.IList<Tables.ReleaseConfigurationFiles> ReleaseConfigurationFiles { get; set; }
            }

            /// <summary>
            /// RepositoryMonitors_GetRepositoryMonitor stored procedure mapping.
            /// </summary>
            public sealed class RepositoryMonitors_GetRepositoryMonitor
            {
                /// <summary>
                /// Monitor rows and their state rows come back as separate lists, with no nesting
                /// between them.
                /// </summary>
                public System.Collections.Generic.IList<Tables.RepositoryMonitors_Extended> RepositoryMonitors_Extended { get; set; }
                public System.Collections.Generic.IList<Tables.RepositoryMonitorStates> RepositoryMonitorStates { get; set; }
            }

            /// <summary>
            /// Security_GetRole stored procedure mapping.
            /// </summary>
            public sealed class Security_GetRole
            {
                /// <summary>
                /// Same two list types as Security_GetRoles, even though this procedure names a
                /// single role.
                /// </summary>
                public System.Collections.Generic.IList<Tables.Roles> Roles { get; set; }
                public System.Collections.Generic.IList<Tables.RoleTasks_Extended> RoleTasks_Extended { get; set; }
            }

            /// <summary>
            /// Security_GetRoles stored procedure mapping.
            /// </summary>
            public sealed class Security_GetRoles
            {
                /// <summary>
                /// Identical in shape to Security_GetRole; role rows and role-task rows stay in
                /// separate lists.
                /// </summary>
                public System.Collections.Generic.IList<Tables.Roles> Roles { get; set; }
                public System.Collections.Generic.IList<Tables.RoleTasks_Extended> RoleTasks_Extended { get; set; }
            }

            /// <summary>
            /// Servers_GetServer stored procedure mapping.
            /// </summary>
            public sealed class Servers_GetServer
            {
                /// <summary>
                /// Returns server rows with environment and server-role lists, but no link lists
                /// such as ServerRoleServers.
                /// </summary>
                public System.Collections.Generic.IList<Tables.Servers> Servers { get; set; }
                public System.Collections.Generic.IList<Tables.Environments_Extended> Environments_Extended { get; set; }
                public System.Collections.Generic.IList<Tables.ServerRoles_Extended> ServerRoles_Extended { get; set; }
            }

            /// <summary>
            /// Servers_SearchServers stored procedure mapping.
            /// </summary>
            public sealed class Servers_SearchServers
            {
                /// <summary>
                /// Unlike Servers_GetServer, this returns the ServerRoleServers and
                /// EnvironmentServers_Extended link lists instead of the environment and role
                /// lists.
                /// </summary>
                public System.Collections.Generic.IList<Tables.Servers> Servers { get; set; }
                public System.Collections.Generic.IList<Tables.ServerRoleServers> ServerRoleServers { get; set; }
                public System.Collections.Generic.IList<Tables.EnvironmentServers_Extended> EnvironmentServers_Extended { get; set; }
            }

            /// <summary>
            /// Users_GetUser stored procedure mapping.
            /// </summary>
            public sealed class Users_GetUser
            {
                /// <summary>
                /// User rows and group rows are separate lists, and the shape matches
                /// Users_GetUsers.
                /// </summary>
                public System.Collections.Generic.IList<Tables.Users> Users { get; set; }
                public System.Collections.Generic.IList<Tables.UserGroups> UserGroups { get; set; }
            }

            /// <summary>
            /// Users_GetUsers stored procedure mapping.
            /// </summary>
            public sealed class Users_GetUsers
            {
                /// <summary>
                /// Same two list types as Users_GetUser, kept as a distinct type for the multi-user
                /// procedure.
                /// </summary>
                public System.Collections.Generic.IList<Tables.Users> Users { get; set; }
                public System.Collections.Generic.IList<Tables.UserGroups> UserGroups { get; set; }
            }
        }
    }
}
