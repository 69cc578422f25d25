using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Privobex.BuildMaster.Data;

namespace Privobex.BuildMaster.Extensibility.RaftRepositories
{
    /// <summary>
    /// Abstract implementation of a BuildMaster raft repository.
    /// </summary>
    [Serializable]
    [UndisclosedAttribute]
    public abstract class RaftRepository : IDisposable
    {
        /// <summary>
        /// Gets the display name of the global BuildMaster raft.
        /// </summary>
        public static string DefaultName { get { return "Global"; } }

        /// <summary>
        /// Gets a value indicating whether the repository is read-only.
        /// </summary>
        public abstract bool IsReadOnly { get; }

        /// <summary>
        /// Gets the application id.
        /// </summary>
        public int? ApplicationId { get; private set; }

        /// <summary>
        /// Gets the name of the application.
        /// </summary>
        public string ApplicationName { get; private set; }

        /// <summary>
        /// Gets a value indicating whether this instance is optimized for performance.
        /// </summary>
        public bool OptimizeLoadTime { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="RaftRepository"/> class.
        /// </summary>
        protected RaftRepository()
        {
        }

        /// <summary>
        /// Opens and returns a stream to the latest version of the raft item.
        /// </summary>
        /// <param name="type">The type of the raft item.</param>
        /// <param name="name">The name of the raft item.</param>
        /// <param name="fileMode">The file mode indicating how the stream should be opened.</param>
        /// <param name="fileAccess">The type of access the stream should have.</param>
        /// <returns>A stream object for the raft item.</returns>
        public abstract Stream OpenRaftItem(RaftItemType type, string name, FileMode fileMode, FileAccess fileAccess);

        /// <summary>
        /// Opens and returns a stream to a archived version of the raft item.
        /// </summary>
        /// <param name="type">The type of the raft item.</param>
        /// <param name="id">The id of the raft item.</param>
        /// <param name="fileMode">The file mode indicating how the stream should be opened.</param>
        /// <param name="fileAccess">The type of access the stream should have.</param>
        /// <param name="versionId">The raft version id or null to indicate the latest version.</param>
        /// <returns>A stream object for the raft item.</returns>
        public abstract Stream OpenRaftItemVersion(RaftItemType type, int id, FileMode fileMode, FileAccess fileAccess, int? versionId);

        /// <summary>
        /// Gets a list of the raft items in this repository.
        /// </summary>
        /// <returns>List of raft items.</returns>
        public abstract IEnumerable<RaftItem> GetRaftItems();

        /// <summary>
        /// Gets a list of raft items of a certain type.
        /// </summary>
        /// <param name="type">The type of raft items to get.</param>
        /// <returns>List of raft items.</returns>
        public virtual IEnumerable<RaftItem> GetRaftItems(RaftItemType type)
        {
            return from i in GetRaftItems() where i.ItemType == type select i;
        }

        /// <summary>
        /// Opens and returns a raft repository for the given application.
        /// </summary>
        /// <param name="applicationId">Id of the application that owns the raft. If null, then the global raft is opened.</param>
        /// <returns>The raft repository.</returns>
        public static RaftRepository OpenRaft(int? applicationId)
        {
            return OpenRaft(applicationId, false);
        }

        /// <summary>
        /// Opens and returns a raft repository for the given application.
        /// </summary>
        /// <param name="applicationId">Id of the application that owns the raft. If null, then the global raft is opened.</param>
        /// <param name="optimizeLoadTime">Indicates if this instance should be optimized for performance. If true, list of raft items gets loaded once, improving performance when retrieving raft items many times.</param>
        /// <returns>The raft repository.</returns>
        public static RaftRepository OpenRaft(int? applicationId, bool optimizeLoadTime)
        {
            // A null application ID opens the global raft when the lookup returns no extended row;
            // the resulting ApplicationId is then null.
            return OpenRaft(DB.Applications_GetApplication(applicationId).Applications_Extended.FirstOrDefault(), optimizeLoadTime);
        }

        /// <summary>
        /// Opens and returns a raft repository for the given application.
        /// </summary>
        /// <param name="applicationName">Name of the application that owns the raft. If null, then the global raft is opened.</param>
        /// <returns>The raft repository.</returns>
        public static RaftRepository OpenRaft(string applicationName)
        {
            return OpenRaft(applicationName, false);
        }

        /// <summary>
        /// Opens and returns a raft repository for the given application.
        /// </summary>
        /// <param name="applicationName">Name of the application that owns the raft. If null, then the global raft is opened.</param>
        /// <param name="optimizeLoadTime">Indicates if this instance should be optimized for performance. If true, list of raft items gets loaded once, improving performance when retrieving raft items many times.</param>
        /// <returns>The raft repository.</returns>
        public static RaftRepository OpenRaft(string applicationName, bool optimizeLoadTime)
        {
            // Unlike the ID overload, a null name is rejected here instead of opening the global
            // raft.
            if (string.IsNullOrEmpty(applicationName))
                throw new ArgumentNullException("applicationName");

            // Names are matched case-insensitively. If no application matches, this silently falls
            // through to the global raft instead of throwing.
            return OpenRaft(new DB.Context(false).Applications_GetApplications(null, false).FirstOrDefault(a => string.Equals(a.Application_Name, applicationName, StringComparison.OrdinalIgnoreCase)), optimizeLoadTime);
        }

        private static RaftRepository OpenRaft(Data.Tables.Applications_Extended application, bool optimizeLoadTime)
        {
            // Every overload ends up here, and a null application leaves ApplicationId and
            // ApplicationName null.
            return new ApplicationShimRaftRepository() { ApplicationId = application?.Application_Id, ApplicationName = application?.Application_Name, OptimizeLoadTime = optimizeLoadTime };
        }

        /// <summary>
        /// Disposes the resources used by this instance.
        /// </summary>
        public void Dispose()
        {
            // The standard dispose pattern: subclasses release resources in Dispose(bool), and
            // finalization is suppressed afterwards.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Disposes the resources used by this instance.
        /// </summary>
        /// <param name="disposing">True if disposing managed resources.</param>
        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
