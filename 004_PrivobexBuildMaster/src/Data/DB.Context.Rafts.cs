/*
 * Exposes the raft operations as methods on the shared database context: looking up raft items,
 * listing item versions, listing rafts and renaming an item. Each method builds a typed parameter
 * array and passes it, with a procedure name, to one of the context's execution helpers. Most
 * operations come as a synchronous and an asynchronous pair that build the same array and name the
 * same procedure. The raft item lookup by raft and application appears only in its asynchronous
 * form. Query pairs differ only in returning an enumerable or a task of a list, and the rename
 * pair runs as a non-query.
 */
using System.Collections.Generic;
using System.Data;
using Privobex.Data;
using Privobex.Diagnostics;
using Privobex.BuildMaster.Data;
using Tables = Privobex.BuildMaster.Data.Tables;

#nullable enable

namespace Privobex.BuildMaster.Data
{
    public static partial class DB
    {
        public sealed partial class Context : BuildMasterDatabaseContext
        {
            /// <summary>
            /// Gets the existing raft items for the specified Raft_Id and/or Application_Id.
            /// </summary>
            public System.Threading.Tasks.Task<IList<Data.Tables.RaftItems_Extended>> Rafts_GetRaftItemsAsync(int? Raft_Id, int? Application_Id, int? RaftItemType_Code = null, string? RaftItem_Name = null)
            {
                // Raft_Id and Application_Id are both nullable, and both are always placed in the
                // array even when null. The type code and the name default to null, so callers can
                // omit them. The name is sent as non-Unicode text with a declared size of 200.
                var parameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Raft_Id", DbType.Int32, 0, ParameterDirection.Input, Raft_Id),
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@RaftItemType_Code", DbType.Int32, 0, ParameterDirection.Input, RaftItemType_Code),
                    new GenericDbParameter("@RaftItem_Name", DbType.AnsiString, 200, ParameterDirection.Input, RaftItem_Name)
                };
                // The helper's task is returned directly, without an await here, so the caller
                // receives the rows as a list when that task completes.
                return this.ExecuteTableAsync<Data.Tables.RaftItems_Extended>("Rafts_GetRaftItems", parameters);
            }
            /// <summary>
            /// Gets the RaftItems that are accessible to the specified Application_Id
            /// </summary>
            public IEnumerable<Data.Tables.RaftItems_Extended> Rafts_GetRaftItemsAccessibleToApplication(int? Application_Id, int? Raft_Id, int? RaftItemType_Code = null, string? RaftItem_Name = null)
            {
                // Application_Id comes first here, in both the signature and the array. The name
                // parameter is declared with a size of 255.
                var parameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Raft_Id", DbType.Int32, 0, ParameterDirection.Input, Raft_Id),
                    new GenericDbParameter("@RaftItemType_Code", DbType.Int32, 0, ParameterDirection.Input, RaftItemType_Code),
                    new GenericDbParameter("@RaftItem_Name", DbType.AnsiString, 255, ParameterDirection.Input, RaftItem_Name)
                };
                // The synchronous form returns the helper's enumerable of extended raft item rows
                // rather than a list.
                return this.EnumerateTable<Data.Tables.RaftItems_Extended>("Rafts_GetRaftItemsAccessibleToApplication", parameters);
            }
            /// <summary>
            /// Gets the RaftItems that are accessible to the specified Application_Id
            /// </summary>
            public System.Threading.Tasks.Task<IList<Data.Tables.RaftItems_Extended>> Rafts_GetRaftItemsAccessibleToApplicationAsync(int? Application_Id, int? Raft_Id, int? RaftItemType_Code = null, string? RaftItem_Name = null)
            {
                // This array matches the synchronous accessible-items method entry for entry, so a
                // change to one array has to be copied to the other.
                var parameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Raft_Id", DbType.Int32, 0, ParameterDirection.Input, Raft_Id),
                    new GenericDbParameter("@RaftItemType_Code", DbType.Int32, 0, ParameterDirection.Input, RaftItemType_Code),
                    new GenericDbParameter("@RaftItem_Name", DbType.AnsiString, 255, ParameterDirection.Input, RaftItem_Name)
                };
                // The procedure name is the same as in the synchronous form; only the helper and
                // the return shape differ.
                return this.ExecuteTableAsync<Data.Tables.RaftItems_Extended>("Rafts_GetRaftItemsAccessibleToApplication", parameters);
            }
            /// <summary>
            /// Gets the versions of the RaftItem.
            /// </summary>
            public IEnumerable<Data.Tables.RaftItemVersions> Rafts_GetRaftItemVersions(int? RaftItem_Id)
            {
                // The only filter is the item id, and it is sent even when null.
                var parameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@RaftItem_Id", DbType.Int32, 0, ParameterDirection.Input, RaftItem_Id)
                };
                // Version rows are typed as RaftItemVersions, not as the extended raft item rows
                // the lookups above return.
                return this.EnumerateTable<Data.Tables.RaftItemVersions>("Rafts_GetRaftItemVersions", parameters);
            }
            /// <summary>
            /// Gets the versions of the RaftItem.
            /// </summary>
            public System.Threading.Tasks.Task<IList<Data.Tables.RaftItemVersions>> Rafts_GetRaftItemVersionsAsync(int? RaftItem_Id)
            {
                // The asynchronous twin of the versions query uses an identical single-entry
                // array.
                var parameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@RaftItem_Id", DbType.Int32, 0, ParameterDirection.Input, RaftItem_Id)
                };
                // This returns a task of a list of version rows for the same procedure.
                return this.ExecuteTableAsync<Data.Tables.RaftItemVersions>("Rafts_GetRaftItemVersions", parameters);
            }
            /// <summary>
            /// Gets the rafts.
            /// </summary>
            public IEnumerable<Data.Tables.Rafts> Rafts_GetRafts()
            {
                // The raft listing takes no arguments, so an empty array is passed rather than
                // null.
                var parameters = new GenericDbParameter[0];
                // The rafts come back as an enumerable of Rafts rows.
                return this.EnumerateTable<Data.Tables.Rafts>("Rafts_GetRafts", parameters);
            }
            /// <summary>
            /// Gets the rafts.
            /// </summary>
            public System.Threading.Tasks.Task<IList<Data.Tables.Rafts>> Rafts_GetRaftsAsync()
            {
                // The asynchronous listing likewise sends an empty parameter array.
                var parameters = new GenericDbParameter[0];
                // The same listing procedure runs, with its rows returned as a task of a list.
                return this.ExecuteTableAsync<Data.Tables.Rafts>("Rafts_GetRafts", parameters);
            }
            /// <summary>
            /// Renames the specified RaftItem.
            /// </summary>
            public void Rafts_RenameRaftItem(int? RaftItem_Id, string? RaftItem_Name)
            {
                // The item id and the new name are both sent, with the name as non-Unicode text
                // sized 255.
                var parameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@RaftItem_Id", DbType.Int32, 0, ParameterDirection.Input, RaftItem_Id),
                    new GenericDbParameter("@RaftItem_Name", DbType.AnsiString, 255, ParameterDirection.Input, RaftItem_Name)
                };
                // This runs as a non-query, so nothing is read back and the method returns void.
                this.ExecuteNonQuery("Rafts_RenameRaftItem", parameters);
            }
            /// <summary>
            /// Renames the specified RaftItem.
            /// </summary>
            public System.Threading.Tasks.Task Rafts_RenameRaftItemAsync(int? RaftItem_Id, string? RaftItem_Name)
            {
                // The asynchronous rename builds the same two-entry array as the synchronous one.
                var parameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@RaftItem_Id", DbType.Int32, 0, ParameterDirection.Input, RaftItem_Id),
                    new GenericDbParameter("@RaftItem_Name", DbType.AnsiString, 255, ParameterDirection.Input, RaftItem_Name)
                };
                // The non-query task is handed straight back, so the caller awaits the rename's
                // completion.
                return this.ExecuteNonQueryAsync("Rafts_RenameRaftItem", parameters);
            }
        }
    }
}
