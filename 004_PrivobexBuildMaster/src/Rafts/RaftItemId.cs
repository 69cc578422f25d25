using System;
using Privobex.BuildMaster.Data;
using static Privobex.BuildMaster.Data.Tables;
using Privobex.Configuration;
using Privobex.Extensibility.RaftRepositories;
using Privobex.Serialization;

namespace Privobex.BuildMaster.Rafts
{
    /// <summary>
    /// Identifies a specific item within a raft.
    /// </summary>
    public sealed class RaftItemId : IEquatable<RaftItemId>, IComparable<RaftItemId>
    {
        /// <summary>
        /// Both IDs are held as Lazy values so the private constructor can defer resolving a scope
        /// name against the application cache until RaftId or ApplicationId is first read; the
        /// public constructor just wraps already known values.
        /// </summary>
        private readonly Lazy<RaftId> raftId;
        private readonly Lazy<ApplicationId> applicationId;
        /// <summary>
        /// Remembers the application the ID was parsed or created in, so ToAppRelativeId can
        /// default to it when no context is passed.
        /// </summary>
        private ApplicationId? applicationContext;

        /// <summary>
        /// Gets the raft containing this item.
        /// </summary>
        public RaftId RaftId => this.raftId.Value;
        /// <summary>
        /// Gets the application (or global) scope of this item.
        /// </summary>
        public ApplicationId ApplicationId => this.applicationId.Value;
       /// <summary>
        /// Gets the type of item.
        /// </summary>
        public RaftItemType ItemType { get; }
        /// <summary>
        /// Gets the name of the item.
        /// </summary>
        public string ItemName { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="RaftItemId"/> class.
        /// </summary>
        /// <param name="raftId">ID of the raft.</param>
        /// <param name="applicationId">ID of the application or global space.</param>
        /// <param name="itemType">Type of item.</param>
        /// <param name="itemName">Name of item.</param>
        public RaftItemId(RaftId raftId, ApplicationId applicationId, RaftItemType itemType, string itemName)
        {
            this.raftId = new Lazy<RaftId>(() => raftId);
            this.applicationId = new Lazy<ApplicationId>(() => applicationId);
            this.ItemType = itemType;
            this.ItemName = itemName;
            this.applicationContext = applicationId;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="RaftItemId"/> class, special internal constructor for deferred initialization and resolution of raft/application names.
        /// </summary>
        /// <param name="applicationContext">ID of the application context; used to determine what app scope is meant by a raft item identiifer scoped to the "current" application.</param>
        /// <param name="itemType">Type of item.</param>
        /// <param name="itemScope">Raw (not trimmed) "scope" of the item; either a raft name, an application name, or "global", depending on applicationContext.</param>
        /// <param name="itemName">Name of item.</param>
        private RaftItemId(ApplicationId applicationContext, RaftItemType itemType, string itemScope, string itemName)
        {
            // One shared Lazy computes the raft and application together, so the cache lookup runs
            // at most once even though two properties read from it.
            var ids = new Lazy<(RaftId raftId, ApplicationId applicationId)>(() =>
            {
                // if no scope is specified, use the default raft within the application context
                if (string.IsNullOrEmpty(itemScope))
                {
                        return (RaftId.DefaultRaftId, applicationContext);
                }

                // global is a special scope
                if (string.Equals(itemScope, "global", StringComparison.OrdinalIgnoreCase))
                    return (RaftId.DefaultRaftId, ApplicationId.Global);

                // explicit application scopes are to be interpreted literally
                var app = ApplicationCache.GetApplication(itemScope);
                // A scope that names a known application wins over a raft of the same name; an
                // application with no raft name falls back to the default raft.
                if (app != null)
                    return (
                        string.IsNullOrEmpty(app.Raft_Name) ? RaftId.DefaultRaftId : new RaftId(app.Raft_Name),
                        new ApplicationId(app.Application_Id, app.Application_Name)
                    );

                // otherwise, it's a raft name that is not scoped to an application
                return (new RaftId(itemScope), ApplicationId.Global);
            });

            // Reading either property forces the shared lookup, so both always come from the same
            // resolution.
            this.raftId = new Lazy<RaftId>(() => ids.Value.raftId);
            this.applicationId = new Lazy<ApplicationId>(() => ids.Value.applicationId);

            this.ItemType = itemType;
            this.ItemName = itemName;
            this.applicationContext = applicationContext;
        }

        /// <summary>
        /// Create a RaftItemId for a RaftItem.
        /// </summary>
        /// <param name="item">The RaftItem to create an ID for.</param>
        /// <param name="raftId">ID of the raft it was loaded from.</param>
        /// <param name="applicationId">ID of the application it was intentionally scoped to.</param>
        public static RaftItemId FromRaftItem(RaftItem2 item, RaftId raftId, ApplicationId applicationId)
        {
            return new RaftItemId(raftId, applicationId, item.ItemType, item.ItemName);
        }

        /// <summary>
        /// Tries to parse a string representing a raft item.
        /// </summary>
        /// <param name="fullItemId">The item id to parse.</param>
        public static RaftItemId TryParse(string fullItemId)
        {
            if (string.IsNullOrEmpty(fullItemId))
                return null;

            // Empty segments are dropped, so "a::::b::c::d" still yields four parts; exactly four
            // are required: raft, application or "global", item type, item name.
            var parts = fullItemId.Split(new[] { "::" }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length != 4)
                return null;

            // The item type must be an enum member name as written by ToString; anything else
            // makes the whole ID unparsable.
            if (!Enum.TryParse(parts[2], out RaftItemType itemType))
                return null;

            var raftId = new RaftId(parts[0]);
            // The application is built by name only here; a scope of "global" in any casing maps
            // to the global application.
            var applicationId = string.Equals(parts[1], "global", StringComparison.OrdinalIgnoreCase)? ApplicationId.Global : new ApplicationId(parts[1]);
            
            return new RaftItemId(raftId, applicationId, itemType, parts[3]);
        }

        public static RaftItemId Parse(string fullItemId)
        {
            // Same format as TryParse(string); the throw only makes the failure explicit with the
            // offending text.
            return TryParse(fullItemId) ?? throw new FormatException($"\"{fullItemId}\" is not a valid raft item identifier.");
        }

        /// <summary>
        /// Parse an item ID as normally used within a specific application context; if it cannot be
        /// parsed, a FormatException is thrown.
        /// </summary>
        /// <param name="itemType">Type of item represented by the ID.</param>
        /// <param name="applicationId">ID of the application context; accepted formats depend on this, as well.</param>
        /// <param name="appRelativeId">ID to parse.</param>
        /// <exception cref="FormatException">appRelativeId cannot be parsed into an ID for the given context.</exception>
        public static RaftItemId Parse(RaftItemType itemType, ApplicationId applicationId, string appRelativeId)
        {
            var result = TryParse(itemType, applicationId, appRelativeId);
            if (result == null)
            {
                // A global context has no name, so "global" is shown in the message instead.
                var applicationName = applicationId.Name ?? "global";
                throw new FormatException($"\"{appRelativeId}\" is not a valid {itemType} identifier for the \"{applicationName}\" scope.");
            }
            return result;
        }

        /// <summary>
        /// Parse an item ID as normally used within a specific application context; if it cannot be
        /// parsed, null is returned.
        /// </summary>
        /// <param name="itemType">Type of item represented by the ID.</param>
        /// <param name="applicationId">ID of the application context; accepted formats depend on this, as well.</param>
        /// <param name="appRelativeId">ID to parse.</param>
        public static RaftItemId TryParse(RaftItemType itemType, ApplicationId applicationId, string appRelativeId)
        {
            appRelativeId = appRelativeId?.Trim();
            // Whitespace-only input is treated like null, so callers get null rather than an ID
            // with an empty name.
            if (string.IsNullOrWhiteSpace(appRelativeId))
                return null;

            string itemName;
            string itemScope;

            // Unlike the full-ID parser, empty segments are kept here so "::name" gives a null
            // scope and "a::b::c" is rejected as three parts.
            var parts = appRelativeId.Split(new [] { "::" }, StringSplitOptions.None);
            if (parts.Length == 1)
            {
                // A bare name only means something inside an application; in the global scope it
                // is refused early.
                if (applicationId.IsGlobal)
                    return null;
                itemScope = null;
                itemName = AH.NullIf(parts[0]?.Trim(), string.Empty);
            }
            else if (parts.Length == 2)
            {
                itemScope = AH.NullIf(parts[0]?.Trim(), string.Empty);
                itemName = AH.NullIf(parts[1]?.Trim(), string.Empty);
            }
            else
            {
                return null;
            }

            // lack of a valid name is a critical error
            if (itemName == null)
                return null;

            // lack of a "global::" or "appname::" qualifier with in a global context is also a failure
            if (itemScope == null && applicationId.IsGlobal)
                return null;

            // Scope resolution is deferred; e.g. "global::X" maps to the default raft and global
            // application, "MyApp::X" to MyApp's raft, and an unknown "R::X" to raft R in the
            // global scope.
            return new RaftItemId(applicationId, itemType, itemScope, itemName);
        }

        /// <summary>
        /// Gets an application-relative item ID for the given application; e.g. if this item is scoped to the same
        /// application as the one given, only the item name is returned.
        /// </summary>
        /// <param name="applicationContext">The application context to return a relative ID within.</param>
        public string ToAppRelativeId(ApplicationId? applicationContext = null)
        {
            // An explicit context overrides the one remembered at creation; with neither, the
            // global scope is assumed.
            var context = applicationContext ?? this.applicationContext ?? ApplicationId.Global;

            // if we're within an application, and we're looking for something contained in the same application, just return its name...
            if (!this.ApplicationId.IsGlobal)
                return this.ApplicationId == context
                    ? this.ItemName
                    : (this.ApplicationId.Name + "::" + this.ItemName);

            // ...otherwise, we have to mark the ID with the raft's "global" scope
            return this.RaftId.IsDefault
                ? "global::" + this.ItemName
                : (this.RaftId.Name + "::" + this.ItemName);
        }

        /// <summary>
        /// A complete string identifying this item; may be passed to <see cref="RaftItemId.Parse(string)"/> to restore it.
        /// </summary>
        public override string ToString()
        {
            // A null raft name is written as the repository's default name so the string always
            // has four parts for Parse(string).
            string name = this.RaftId.Name ?? RaftRepository2.DefaultName;
            string space = this.ApplicationId.Name ?? "global";
            return $"{name}::{space}::{this.ItemType}::{this.ItemName}";
        }

        /// <summary>
        /// Checks if two RaftItemIds are identical.
        /// </summary>
        /// <param name="a">The first instance</param>
        /// <param name="b">The second instance</param>
        /// <returns>True if the instances refer to the same item.</returns>
        public static bool operator ==(RaftItemId a, RaftItemId b)
        {
            return Equals(a, b);
        }

        /// <summary>
        /// Checks if two RaftItemIds are different.
        /// </summary>
        /// <param name="a">The first instance</param>
        /// <param name="b">The second instance</param>
        /// <returns>False if the instances refer to the same item.</returns>
        public static bool operator !=(RaftItemId a, RaftItemId b)
        {
            return !Equals(a, b);
        }

        /// <summary>
        /// Checks if two RaftItemIds are identical.
        /// </summary>
        /// <param name="a">The first instance</param>
        /// <param name="b">The second instance</param>
        /// <returns>True if the instances refer to the same item.</returns>
        public static bool Equals(RaftItemId a, RaftItemId b)
        {
            // ReferenceEquals is used instead of == because == calls back into this method.
            if (ReferenceEquals(a, b)) // object.ReferenceEquals is only way to prevent loop
                return true;

            if ((object)a == null || (object)b == null)
                return false;

            // An application's items lie in its raft, so the raft is compared only for global
            // items, by name, as ToAppRelativeId tells them apart; names compare without regard
            // to case.
            return a.ItemType == b.ItemType
                && a.ApplicationId == b.ApplicationId
                && (a.ApplicationId.IsNotGlobal || string.Equals(a.RaftId.Name, b.RaftId.Name, StringComparison.OrdinalIgnoreCase))
                && string.Equals(a.ItemName, b.ItemName, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Checks if two RaftItemIds are identical.
        /// </summary>
        /// <param name="other">The instance to check against.</param>
        /// <returns>True if the instances refer to the same item.</returns>
        public bool Equals(RaftItemId other) => Equals(this, other);

        /// <summary>
        /// Checks if two RaftItemIds are identical.
        /// </summary>
        /// <param name="obj">The instance to check against (wll return False if null or a different type).</param>
        /// <returns>True if the instances refer to the same item.</returns>
        public override bool Equals(object obj) => this.Equals(obj as RaftItemId);

        /// <summary>
        /// Gets a hashcode for the RaftItemId
        /// </summary>
        /// <returns>A hashcode</returns>
        public override int GetHashCode()
        {
            // Only the name is hashed, case-insensitively, which stays consistent with Equals
            // since equal IDs always share a name.
            return StringComparer.OrdinalIgnoreCase.GetHashCode(this.ItemName);
        }

        /// <summary>
        /// Sorts two RaftItemIds for ordering in collections.
        /// </summary>
        /// <param name="a">The first item to compare.</param>
        /// <param name="b">The first item to compare.</param>
        /// <returns>An integer indicating the two are equal or the sort order.</returns>
        public static int Compare(RaftItemId a, RaftItemId b)
        {
            if (ReferenceEquals(a, b))
                return 0;

            // Null sorts before any non-null ID.
            if ((object)a == null)
                return -1;

            if ((object)b == null)
                return 1;

            int result;

            // Sort order is item type, then application, then name ignoring case; the raft plays
            // no part.
            result = a.ItemType.CompareTo(b.ItemType);
            if (result != 0)
                return result;

            result = a.ApplicationId.CompareTo(b.ApplicationId);
            if (result != 0)
                return result;

            return StringComparer.OrdinalIgnoreCase.Compare(a.ItemName, b.ItemName);
        }

        /// <summary>
        /// Sorts two RaftItemIds for ordering in collections
        /// </summary>
        /// <param name="other">The other RaftItemId to compare against.</param>
        /// <returns>An integer indicating the two are equal or the sort order.</returns>
        public int CompareTo(RaftItemId other) => Compare(this, other);
    }

    /// <summary>
    /// Holds either a loaded item or error info in one field; which one is stored decides Exists,
    /// Item and Error.
    /// </summary>
    public readonly struct RaftItemLoadResults
    {
        private readonly object data;

        public RaftItemLoadResults(RaftRepository2 raft, ApplicationId applicationId, RaftItem2 raftItem)
        {
            if (raft == null)
                throw new ArgumentNullException(nameof(raft));

            if (raftItem == null)
                throw new ArgumentNullException(nameof(raftItem));

            // The raft's ID and name are combined into a RaftId so the item's ID records where it
            // was loaded from.
            this.RaftItemId = RaftItemId.FromRaftItem(raftItem, new RaftId(raft.RaftId, raft.RaftName), applicationId);
            this.data = raftItem;
        }
        public RaftItemLoadResults(RaftItemId raftItemId, string loadError)
        {
            if (raftItemId == null)
                throw new ArgumentNullException(nameof(raftItemId));
            if (loadError == null)
                throw new ArgumentNullException(nameof(loadError));

            this.RaftItemId = raftItemId;
            this.data = new ErrorInfo(raftItemId.ItemName, loadError);
        }
        public RaftItemLoadResults(string itemName, string loadError)
        {
            if (itemName == null)
                throw new ArgumentNullException(nameof(itemName));
            if (loadError == null)
                throw new ArgumentNullException(nameof(loadError));

            // Used when no ID could be formed; ApplicationId then falls back to default and the
            // name comes from the error info.
            this.RaftItemId = null;
            this.data = new ErrorInfo(itemName, loadError);
        }
        public RaftItemId RaftItemId { get; }
        public ApplicationId ApplicationId => this.RaftItemId?.ApplicationId ?? default;
        public RaftItem2 Item => this.data as RaftItem2;
        /// <summary>
        /// Prefers the loaded item's name, then the ID's, then the name recorded with the error.
        /// </summary>
        public string Name => this.Item?.ItemName ?? this.RaftItemId?.ItemName ?? (this.data as ErrorInfo)?.Name;
        /// <summary>
        /// Without an ID no scope can be added, so the plain name is returned.
        /// </summary>
        public string GetScopedName(ApplicationId? context) => this.RaftItemId?.ToAppRelativeId(context) ?? this.Name;
        public string Error => (this.data as ErrorInfo)?.Message;
        public bool Exists => this.data is RaftItem2;
        public string ModifiedByUser => this.Item?.ModifiedByUser;
        public DateTimeOffset LastWriteTime => this.Item?.LastWriteTime ?? default;
        public string ItemVersion => this.Item?.ItemVersion;
        public string ItemName => this.Item?.ItemName;

        private sealed class ErrorInfo
        {
            public ErrorInfo(string itemName, string loadError)
            {
                this.Name = itemName;
                this.Message = loadError;
            }
            public string Name { get; }
            public string Message { get; }
        }
    }
}
