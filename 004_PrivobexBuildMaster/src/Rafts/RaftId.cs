/*
 * Identifies a raft by numeric ID, by name, or both. Whichever part is missing is resolved through
 * static ID-to-name and name-to-ID caches, which are filled from the database's full raft list.
 * The two caches start empty and load independently on first use. A lookup miss rebuilds its
 * cache, and InvalidateCache drops both.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Privobex.BuildMaster.Data;
using static Privobex.BuildMaster.Data.Tables;
using Privobex.Extensibility.RaftRepositories;

namespace Privobex.BuildMaster.Rafts
{
    public readonly struct RaftId
    {
        public RaftId(int id)
        {
            this.id = id;
            this.name = null;
        }
        public RaftId(string name)
        {
            this.name = name;
            this.id = 0;
        }
        public RaftId(int id, string name)
        {
            this.id = id;
            this.name = name;
        }

        /// <summary>
        /// Case-insensitive name-to-ID map that stays null until the first name lookup; nameLookup
        /// is the reverse map, loaded separately.
        /// </summary>
        private static Dictionary<string, int> idLookup;
        private static SortedList<int, string> nameLookup;

        private readonly int id;
        private readonly string name;

        /// <summary>
        /// A raft whose ID cannot be resolved (Id is 0) converts to null rather than 0.
        /// </summary>
        public static implicit operator int?(RaftId id) => AH.NullIf(id.Id, 0);
        public static implicit operator string(RaftId id) => id.Name;

        /// <summary>
        /// A positive stored ID wins; otherwise the name is resolved, and an unknown or missing
        /// name yields 0.
        /// </summary>
        public int Id => this.id > 0 ? this.id : (TryGetId(this.name) ?? 0);
        public string Name => string.IsNullOrEmpty(this.name) ? TryGetName(this.id) : this.name;
        /// <summary>
        /// False only for ID 0 with a null name, so a name that does not resolve still counts as
        /// valid.
        /// </summary>
        public bool Valid => !(this.id == 0 && this.name == null);
        public bool IsDefault => string.Equals(this.Name, RaftRepository2.DefaultName, StringComparison.OrdinalIgnoreCase);

        public static int? TryGetId(string name)
        {
            if (string.IsNullOrEmpty(name))
                return null;

            if (idLookup != null && idLookup.TryGetValue(name, out var id))
                return id;

            // On a miss, or on first use, the whole raft list is reloaded, so a raft added since
            // the last load is found. The lookup is retried once against the new map, and null
            // means no raft has that name.
            idLookup = DB.Rafts_GetRafts().ToDictionary(r => r.Raft_Name, r => r.Raft_Id, StringComparer.OrdinalIgnoreCase);
            if (idLookup.TryGetValue(name, out id))
                return id;
            else
                return null;
        }

        public static string TryGetName(int id)
        {
            // Zero and negative IDs return null without touching the database.
            if (id <= 0)
                return null;

            if (nameLookup != null && nameLookup.TryGetValue(id, out var name))
                return name;

            nameLookup = DB.Rafts_GetRafts().ToSortedList(r => r.Raft_Id, r => r.Raft_Name);
            if (nameLookup.TryGetValue(id, out name))
                return name;
            else
                return null;
        }

        /// <summary>
        /// Expires the entire cache of Raft between global ID and name. Should get rarely, if ever, called.
        /// </summary>
        public static void InvalidateCache()
        {
            nameLookup = null;
            idLookup = null;
        }

        public override string ToString() => this.Name;

        public static RaftId DefaultRaftId = new RaftId(RaftRepository2.DefaultName);
    }
}
