using System;
using System.Collections.Generic;
using Privobex.BuildMaster.Data;
using static Privobex.BuildMaster.Data.Tables;
using Privobex.Data;

namespace Privobex.BuildMaster
{
    /// <summary>
    /// Provides cached access to applications.
    /// </summary>
    public static class ApplicationCache
    {
        /// <summary>
        /// Lookups are built lazily and rebuilt after two minutes or after Invalidate, so new
        /// applications may be missing for up to that long.
        /// </summary>
        private static readonly LazyCached<ApplicationLookups> lookups = new LazyCached<ApplicationLookups>(CreateApplicationLookups, TimeSpan.FromMinutes(2));

        /// <summary>
        /// Invalidates the application caches.
        /// </summary>
        public static void Invalidate() => lookups.Invalidate();

        /// <summary>
        /// Returns a complete list of applications.
        /// </summary>
        /// <param name="includeInactive">True to include inactives; otherwise only active applications will be returned.</param>
        /// <returns>A collection of <see cref="Applications_Extended"/>.</returns>
        public static ICollection<Applications_Extended> GetApplications(bool includeInactive = false)
        {
            // The returned collections belong to the current cached snapshot and are shared by all
            // callers.
            if (includeInactive)
                return lookups.Value.AllApplications;
            else
                return lookups.Value.ActiveApplications;
        }
        /// <summary>
        /// Returns the application with the specified ID.
        /// </summary>
        /// <param name="applicationId">ID of the application to get.</param>
        /// <returns>The application or null if not found.</returns>
        public static Applications_Extended GetApplication(ApplicationId applicationId) => GetApplication(applicationId.Id);
        /// <summary>
        /// Returns the application with the specified ID.
        /// </summary>
        /// <param name="applicationId">ID of the application to get.</param>
        /// <returns>The application or null if not found.</returns>
        public static Applications_Extended GetApplication(int applicationId)
        {
            // Ids missing from the cache fall through to a direct database read.
            if (lookups.Value.IdLookup.TryGetValue(applicationId, out var result))
                return result;

            var (application, _) = DB.Applications_GetApplication(applicationId, null);
            // Finding an application the cache lacks means the cache is stale, so it is dropped
            // and rebuilt on the next access; the database row is still returned.
            if (application != null)
                lookups.Invalidate();

            return application;
        }
        /// <summary>
        /// Returns the application with the specified name.
        /// </summary>
        /// <param name="applicationName">Name of the application to get.</param>
        /// <returns>The application or null if not found.</returns>
        public static Applications_Extended GetApplication(string applicationName)
        {
            // Name lookup ignores case because the dictionary uses OrdinalIgnoreCase; a null name
            // throws here.
            if (lookups.Value.NameLookup.TryGetValue(applicationName, out var result))
                return result;

            var (application, _) = DB.Applications_GetApplication(null, applicationName);
            if (application != null)
                lookups.Invalidate();

            return application;
        }

        /// <summary>
        /// Loads every application, inactive included, since GetApplications(true) and both lookups
        /// must see all of them.
        /// </summary>
        private static ApplicationLookups CreateApplicationLookups() => new ApplicationLookups(new Privobex.BuildMaster.Data.DB.Context(false).Applications_GetApplications(null, YNIndicator.Yes));

        private sealed class ApplicationLookups
        {
            private readonly Applications_Extended[] active;
            private readonly Dictionary<string, Applications_Extended> nameLookup = new Dictionary<string, Applications_Extended>(StringComparer.OrdinalIgnoreCase);
            private readonly SortedList<int, Applications_Extended> idLookup = new SortedList<int, Applications_Extended>();

            public ApplicationLookups(IEnumerable<Applications_Extended> allApplications)
            {
                var active = new List<Applications_Extended>();

                foreach (var a in allApplications)
                {
                    // Add throws on a duplicate name (ignoring case) or id, so building the cache
                    // fails if the data has such duplicates.
                    nameLookup.Add(a.Application_Name, a);
                    idLookup.Add(a.Application_Id, a);
                    if (a.Active_Indicator)
                        active.Add(a);
                }

                this.active = active.ToArray();
            }

            /// <summary>
            /// Values of a SortedList, so all applications come back ordered by id.
            /// </summary>
            public ICollection<Applications_Extended> AllApplications => idLookup.Values;
            public ICollection<Applications_Extended> ActiveApplications => active;
            public IDictionary<string, Applications_Extended> NameLookup => nameLookup;
            public IDictionary<int, Applications_Extended> IdLookup => idLookup;
        }
    }
}
