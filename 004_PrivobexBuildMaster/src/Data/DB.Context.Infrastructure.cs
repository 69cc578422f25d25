/*
 * Loads the whole infrastructure model with one stored procedure call that returns six result
 * sets. The sets are read in a fixed order into the matching properties of one output object:
 * servers, extended environments, extended server roles, extended environment servers, server role
 * servers, then variables. Both methods read a set and then advance the reader to the next, so
 * this order must match the order in which the procedure emits its sets.
 */
using System.Linq;
using System.Threading.Tasks;
using Privobex.Data;

namespace Privobex.BuildMaster.Data
{
    partial class DB
    {
        partial class Context
        {
            /// <summary>
            /// Gets the infrastructure consisting of servers, environments, server roles, and variables.
            /// </summary>
            public Outputs.Infrastructure_GetInfrastructure Infrastructure_GetInfrastructure()
            {
                var parameters = new GenericDbParameter[] {
				};

                // Filled property by property as each result set is read, then returned once the
                // reader is disposed.
                var returnValue = new Outputs.Infrastructure_GetInfrastructure();
               
                // The using block disposes the results, and with them the reader, when the block
                // exits, including when a read throws.
                using (var results = this.Execute("Infrastructure_GetInfrastructure", parameters))
                {
                    // ToList pulls every row of this set into a list before NextResult advances
                    // the reader, so each property holds only the rows of its own set.
                    returnValue.Servers = StrongDataReader.Read<Tables.Servers>(results).ToList();
                    // Moves the reader to the following result set. Swapping two reads would map
                    // rows onto the wrong table type.
                    results.Reader.NextResult();
                    returnValue.Environments_Extended = StrongDataReader.Read<Tables.Environments_Extended>(results).ToList();
                    results.Reader.NextResult();
                    returnValue.ServerRoles_Extended = StrongDataReader.Read<Tables.ServerRoles_Extended>(results).ToList();
                    results.Reader.NextResult();
                    returnValue.EnvironmentServers_Extended = StrongDataReader.Read<Tables.EnvironmentServers_Extended>(results).ToList();
                    results.Reader.NextResult();
                    returnValue.ServerRoleServers = StrongDataReader.Read<Tables.ServerRoleServers>(results).ToList();
                    results.Reader.NextResult();
                    returnValue.Variables = StrongDataReader.Read<Tables.Variables>(results).ToList();
                    results.Reader.NextResult();
                }
                
                return returnValue;
            }

            /// <summary>
            /// Gets the infrastructure consisting of servers, environments, server roles, and variables.
            /// </summary>
            public async Task<Outputs.Infrastructure_GetInfrastructure> Infrastructure_GetInfrastructureAsync()
            {
                var parameters = new GenericDbParameter[] {
				};

                var returnValue = new Outputs.Infrastructure_GetInfrastructure();
               
                // Awaits the command itself before any result set is read; disposal still happens
                // at the end of the using block.
                using (var results = await this.ExecuteAsync("Infrastructure_GetInfrastructure", parameters).ConfigureAwait(false))
                {
                    // ReadAllAsync is awaited to completion before NextResultAsync, keeping the
                    // same one-set-at-a-time order as the synchronous method.
                    returnValue.Servers = await StrongDataReader.ReadAllAsync<Tables.Servers>(results).ConfigureAwait(false);
                    await results.Reader.NextResultAsync().ConfigureAwait(false);
                    returnValue.Environments_Extended = await StrongDataReader.ReadAllAsync<Tables.Environments_Extended>(results).ConfigureAwait(false);
                    await results.Reader.NextResultAsync().ConfigureAwait(false);
                    returnValue.ServerRoles_Extended = await StrongDataReader.ReadAllAsync<Tables.ServerRoles_Extended>(results).ConfigureAwait(false);
                    await results.Reader.NextResultAsync().ConfigureAwait(false);
                    returnValue.EnvironmentServers_Extended = await StrongDataReader.ReadAllAsync<Tables.EnvironmentServers_Extended>(results).ConfigureAwait(false);
                    await results.Reader.NextResultAsync().ConfigureAwait(false);
                    returnValue.ServerRoleServers = await StrongDataReader.ReadAllAsync<Tables.ServerRoleServers>(results).ConfigureAwait(false);
                    await results.Reader.NextResultAsync().ConfigureAwait(false);
                    returnValue.Variables = await StrongDataReader.ReadAllAsync<Tables.Variables>(results).ConfigureAwait(false);
                    await results.Reader.NextResultAsync().ConfigureAwait(false);
                }

                return returnValue;
            }
        }
    }
}
