/*
 * Stores and reads raft items in the database through a Context, which is either supplied by the
 * caller before first use or created lazily with a transaction already begun. Every lookup of a
 * single item goes through GetDbRaftItem or GetDbRaftItemAsync. These search the raft alone when
 * ApplicationId is null, and otherwise search only the items that application can access. Delete,
 * rename and version reads resolve the item that way first. Writes go to a create-or-update call,
 * and Commit commits the context's transaction. GetProjectScopedRaftRepository derives new
 * instances that keep RaftId and RaftName but carry a different ApplicationId.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using static Privobex.BuildMaster.Data.DB;
using static Privobex.BuildMaster.Data.Tables;
using Privobex.BuildMaster.Web.Security;
using Privobex.Data;
using Privobex.Documentation;
using Privobex.Extensibility.RaftRepositories;
using Privobex.ExecutionEngine;

namespace Privobex.BuildMaster.Extensibility.RaftRepositories
{
    [DisplayName("Database")]
    [Description("A raft repository that persists all information in BuildMaster's database.")]
    public sealed class DatabaseRaftRepository2 : RaftRepository2
    {
        /// <summary>
        /// Context this repository creates for itself. It is built only when DbContext is read and
        /// no external context is set, and it is the only context Dispose releases.
        /// </summary>
        private readonly Lazy<Context> db;
        /// <summary>
        /// Context supplied by the caller. When set, it takes precedence in DbContext, so the lazy
        /// context is never created, and Dispose leaves it alone.
        /// </summary>
        private Context externaldb;

        public DatabaseRaftRepository2()
        {
            this.db = new Lazy<Context>(GetDBContext);
        }
        /// <summary>
        /// Used by GetProjectScopedRaftRepository to carry the raft id into each derived instance.
        /// </summary>
        public DatabaseRaftRepository2(int raftId) : this() => this.RaftId = raftId;

        public override bool SupportsVersioning => true;
        public int? ApplicationId { get; set; }

        public Context DbContext
        {
            get => this.externaldb ?? this.db.Value;
            set
            {
                // Once the lazy context exists, work may already be pending in its transaction, so
                // swapping contexts is refused; set this before calling any data method.
                if (this.db.IsValueCreated)
                    throw new InvalidOperationException("Cannot set DbContext after accessing methods.");
                if (value == null)
                    throw new ArgumentNullException("Cannot set DbContext to null.");
                this.externaldb = value;
            }
        }

        /// <summary>
        /// Does nothing when no item of this type and name is visible in the current scope; the
        /// other lookup-based methods below treat a missing item the same way, returning null or an
        /// empty sequence.
        /// </summary>
        public override void DeleteRaftItem(RaftItemType type, string name)
        {
            var item = this.GetDbRaftItem(type, name);
            if (item != null)
                this.DbContext.Rafts_DeleteRaftItem(item.RaftItem_Id, false);
        }
        public override async Task DeleteRaftItemAsync(RaftItemType type, string name)
        {
            var item = await this.GetDbRaftItemAsync(type, name).ConfigureAwait(false);
            if (item != null)
                await this.DbContext.Rafts_DeleteRaftItemAsync(item.RaftItem_Id, false).ConfigureAwait(false);
        }
        public async Task DeleteRaftItemVersionAsync(RaftItemType type, string name, int version)
        {
            var item = await this.GetDbRaftItemAsync(type, name).ConfigureAwait(false);
            if (item != null)
                await this.DbContext.Rafts_DeleteRaftItemVersionAsync(item.RaftItem_Id, version).ConfigureAwait(false);
        }
        public async Task RenameRaftItemAsync(RaftItemType type, string name, string newName)
        {
            var item = await this.GetDbRaftItemAsync(type, name).ConfigureAwait(false);
            if (item != null)
                await this.DbContext.Rafts_RenameRaftItemAsync(item.RaftItem_Id, newName).ConfigureAwait(false);
        }

        /// <summary>
        /// Lists pass the raft id and optional application id with null type and name filters, and
        /// each row is wrapped and materialised with ToList.
        /// </summary>
        public override IEnumerable<RaftItem2> GetRaftItems() => this.DbContext.Rafts_GetRaftItems(this.RaftId, this.ApplicationId, null, null).Select(i => new DatabaseRaftItem2(i)).ToList();
        public override async Task<IEnumerable<RaftItem2>> GetRaftItemsAsync() => (await this.DbContext.Rafts_GetRaftItemsAsync(this.RaftId, this.ApplicationId, null, null).ConfigureAwait(false)).Select(i => new DatabaseRaftItem2(i)).ToList();

        /// <summary>
        /// Same as the list above, but filtered by item type, passed as its integer value.
        /// </summary>
        public override IEnumerable<RaftItem2> GetRaftItems(RaftItemType type) => this.DbContext.Rafts_GetRaftItems(this.RaftId, this.ApplicationId, (int)type, null).Select(i => new DatabaseRaftItem2(i)).ToList();
        public override async Task<IEnumerable<RaftItem2>> GetRaftItemsAsync(RaftItemType type) => (await this.DbContext.Rafts_GetRaftItemsAsync(this.RaftId, this.ApplicationId, (int)type, null).ConfigureAwait(false)).Select(i => new DatabaseRaftItem2(i)).ToList();

        public override RaftItem2 GetRaftItem(RaftItemType type, string name, string version)
        {
            var item = this.GetDbRaftItem(type, name);
            if (item == null)
                return null;

            // A null version, or one equal to the current version number as text, returns the
            // latest row without a second query. For example, with current version 3, "3" returns
            // at once, while "2" searches the version list.
            if (version == null || version == item.RaftItemVersion_Number.ToString())
                return new DatabaseRaftItem2(item);

            // Versions are compared as text, so "03" does not match version 3 and the method
            // returns null.
            var versionMatch = this.DbContext.Rafts_GetRaftItemVersions(item.RaftItem_Id).FirstOrDefault(v => v.RaftItemVersion_Number.ToString() == version);
            if (versionMatch == null)
                return null;

            // The version row carries no type or name of its own here, so both are taken from the
            // looked-up item.
            return new DatabaseRaftItem2(type, item.RaftItem_Name, versionMatch);
        }
        public override async Task<RaftItem2> GetRaftItemAsync(RaftItemType type, string name, string version)
        {
            var item = await this.GetDbRaftItemAsync(type, name).ConfigureAwait(false);
            if (item == null)
                return null;

            if (version == null || version == item.RaftItemVersion_Number.ToString())
                return new DatabaseRaftItem2(item);

            var versionMatch = (await this.DbContext.Rafts_GetRaftItemVersionsAsync(item.RaftItem_Id).ConfigureAwait(false)).FirstOrDefault(v => v.RaftItemVersion_Number.ToString() == version);
            if (versionMatch == null)
                return null;

            return new DatabaseRaftItem2(type, item.RaftItem_Name, versionMatch);
        }

        public override IEnumerable<RaftItem2> GetRaftItemVersions(RaftItemType type, string name)
        {
            var item = this.GetDbRaftItem(type, name);
            if (item == null)
                return Enumerable.Empty<RaftItem2>();

            // Each version row becomes its own item, sharing the type and the name of the item
            // found above.
            return this.DbContext.Rafts_GetRaftItemVersions(item.RaftItem_Id).Select(v => new DatabaseRaftItem2(type, item.RaftItem_Name, v)).ToList();
        }
        public override async Task<IEnumerable<RaftItem2>> GetRaftItemVersionsAsync(RaftItemType type, string name)
        {
            var item = await this.GetDbRaftItemAsync(type, name).ConfigureAwait(false);
            if (item == null)
                return Enumerable.Empty<RaftItem2>();

            return (await this.DbContext.Rafts_GetRaftItemVersionsAsync(item.RaftItem_Id).ConfigureAwait(false)).Select(v => new DatabaseRaftItem2(type, item.RaftItem_Name, v)).ToList();
        }

        /// <summary>
        /// Variables are not persisted: GetVariables always returns an empty dictionary,
        /// SetVariable does nothing and DeleteVariable reports false.
        /// </summary>
        public override IReadOnlyDictionary<RuntimeVariableName, string> GetVariables() => new Dictionary<RuntimeVariableName, string>();
        public override void SetVariable(RuntimeVariableName name, string value)
        {
        }
        public override bool DeleteVariable(RuntimeVariableName name) => false;

        public override void WriteRaftItem(RaftItemType type, string name, byte[] content, DateTimeOffset? timestamp = null, string userName = null)
        {
            // Missing values are filled in: the timestamp becomes the current local time, and the
            // user name falls back to the signed-in web user, then "SYSTEM". Null content becomes
            // an empty array, and the item is written under the current ApplicationId.
            this.DbContext.Rafts_CreateOrUpdateRaftItem(this.RaftId, (int)type, name, timestamp ?? DateTimeOffset.Now, userName ?? WebUserContext.UserInfo?.Name ?? "SYSTEM", content ?? new byte[0], this.ApplicationId, null);
        }
        public override Task WriteRaftItemAsync(RaftItemType type, string name, byte[] content, DateTimeOffset? timestamp = null, string userName = null)
        {
            return this.DbContext.Rafts_CreateOrUpdateRaftItemAsync(this.RaftId, (int)type, name, timestamp ?? DateTimeOffset.Now, userName ?? WebUserContext.UserInfo?.Name ?? "SYSTEM", content ?? new byte[0], this.ApplicationId, null);
        }

        /// <summary>
        /// The user argument is ignored. Committing only commits the context's transaction, which
        /// for the lazily built context was begun in GetDBContext.
        /// </summary>
        public override void Commit(Privobex.Extensibility.UserDirectories.IUserDirectoryUser user) => this.DbContext.CommitTransaction();

        public override IEnumerable<string> GetProjects(bool recursive)
        {
            // An application-scoped repository lists no projects; only the unscoped one returns
            // the application names from the cache.
            if (this.ApplicationId != null)
                return Enumerable.Empty<string>();
            else
                return ApplicationCache.GetApplications(false).Select(a => a.Application_Name).ToList();
        }
        public override Task<IEnumerable<string>> GetProjectsAsync(bool recursive)
        {
            if (this.ApplicationId != null)
                return Task.FromResult(Enumerable.Empty<string>());
            else
                return Task.FromResult(ApplicationCache.GetApplications(false).Select(a => a.Application_Name));
        }
        public override RaftRepository2 GetProjectScopedRaftRepository(string project)
        {
            // A null or empty project returns a fresh repository with the same raft, name and
            // scope.
            if (string.IsNullOrEmpty(project))
                return new DatabaseRaftRepository2(this.RaftId) { RaftName = this.RaftName, ApplicationId = this.ApplicationId };

            // An application-scoped repository cannot be scoped to another application, so this
            // case throws.
            if (this.ApplicationId != null)
                throw new NotSupportedException("BuildMaster does not support nested applications.");

            // The project name is resolved through the application cache; an unknown name throws
            // instead of returning a repository.
            var app = ApplicationCache.GetApplication(project);
            if (app == null)
                throw new ArgumentException("Application \"" + project + "\" not found.");

            // The new instance gets its own lazily created context and transaction, independent of
            // this one, so its writes need their own Commit.
            return new DatabaseRaftRepository2(this.RaftId) { RaftName = this.RaftName, ApplicationId = app.Application_Id };
        }

        protected override void Dispose(bool disposing)
        {
            // Only the self-created context is disposed, and only if it was ever created; an
            // external context is left open.
            if (disposing && this.db.IsValueCreated)
                this.db.Value.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Resolves a single row for a type and name. Unscoped repositories query the raft with no
        /// application filter, while scoped ones use the application-accessibility query. The first
        /// row is taken, and null means not found.
        /// </summary>
        private RaftItems_Extended GetDbRaftItem(RaftItemType type, string name)
        {
            if (this.ApplicationId == null)
                return this.DbContext.Rafts_GetRaftItems(new int?(this.RaftId), new int?(), new int?((int)type), name).FirstOrDefault();
            else
                return this.DbContext.Rafts_GetRaftItemsAccessibleToApplication(this.ApplicationId, this.RaftId, (int)type, name).FirstOrDefault();
        }
        private async Task<RaftItems_Extended> GetDbRaftItemAsync(RaftItemType type, string name)
        {
            if (this.ApplicationId == null)
                return (await this.DbContext.Rafts_GetRaftItemsAsync(new int?(this.RaftId), new int?(), new int?((int)type), name).ConfigureAwait(false)).FirstOrDefault();
            else
                return (await this.DbContext.Rafts_GetRaftItemsAccessibleToApplicationAsync(this.ApplicationId, this.RaftId, (int)type, name).ConfigureAwait(false)).FirstOrDefault();
        }

        /// <summary>
        /// Factory for the lazy context. Because a transaction is begun here, changes made through
        /// this context are committed only when Commit runs.
        /// </summary>
        private static Context GetDBContext()
        {
            var context = new Context();
            context.BeginTransaction();
            return context;
        }
    }
}
