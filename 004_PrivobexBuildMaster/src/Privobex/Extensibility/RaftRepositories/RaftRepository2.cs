using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Privobex.ExecutionEngine;
using Privobex.Extensibility.UserDirectories;

namespace Privobex.Extensibility.RaftRepositories
{
    /// <summary>
    /// A raft repository with versioned items and variables; writes take effect on
    /// <see cref="Commit"/>.
    /// </summary>
    public abstract class RaftRepository2 : RaftRepository
    {
        public static string DefaultName => "Default";

        public int RaftId { get; set; }
        public string RaftName { get; set; }
        public abstract bool SupportsVersioning { get; }

        public abstract IEnumerable<RaftItem2> GetRaftItems();
        public abstract Task<IEnumerable<RaftItem2>> GetRaftItemsAsync();
        public abstract IEnumerable<RaftItem2> GetRaftItems(RaftItemType type);
        public abstract Task<IEnumerable<RaftItem2>> GetRaftItemsAsync(RaftItemType type);
        /// <summary>
        /// A null version means the latest; returns null when the item or version is not found.
        /// </summary>
        public abstract RaftItem2 GetRaftItem(RaftItemType type, string name, string version);
        public abstract Task<RaftItem2> GetRaftItemAsync(RaftItemType type, string name, string version);
        public abstract IEnumerable<RaftItem2> GetRaftItemVersions(RaftItemType type, string name);
        public abstract Task<IEnumerable<RaftItem2>> GetRaftItemVersionsAsync(RaftItemType type, string name);
        public abstract void WriteRaftItem(RaftItemType type, string name, byte[] content, DateTimeOffset? timestamp = null, string userName = null);
        public abstract Task WriteRaftItemAsync(RaftItemType type, string name, byte[] content, DateTimeOffset? timestamp = null, string userName = null);
        public abstract void DeleteRaftItem(RaftItemType type, string name);
        public abstract Task DeleteRaftItemAsync(RaftItemType type, string name);

        public abstract IReadOnlyDictionary<RuntimeVariableName, string> GetVariables();
        public abstract void SetVariable(RuntimeVariableName name, string value);
        public abstract bool DeleteVariable(RuntimeVariableName name);

        public abstract IEnumerable<string> GetProjects(bool recursive);
        public abstract Task<IEnumerable<string>> GetProjectsAsync(bool recursive);
        public abstract RaftRepository2 GetProjectScopedRaftRepository(string project);
        public virtual Task<RaftRepository2> GetProjectScopedRaftRepositoryAsync(string project) => Task.FromResult(this.GetProjectScopedRaftRepository(project));

        public abstract void Commit(IUserDirectoryUser user);
    }
}
