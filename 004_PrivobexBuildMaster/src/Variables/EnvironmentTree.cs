using System;
using System.Collections.Generic;
using System.Linq;
using Privobex.BuildMaster.Data;
using static Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Variables
{
    /// <summary>
    /// Provides access to a BuildMaster environment tree, allowing querying of ancestor IDs to assist with
    /// multi-environment variable scoping.
    /// </summary>
    internal sealed class EnvironmentTree
    {
        /// <summary>
        /// Environments are keyed by ID for parent lookups.
        /// </summary>
        private readonly SortedList<int, Environments_Extended> environments;

        /// <summary>
        /// Initializes a new instance of the <see cref="EnvironmentTree"/> class.
        /// </summary>
        public EnvironmentTree()
        {
            this.environments = new Data.DB.Context(false)
                .Environments_GetEnvironments()
                .ToSortedList(e => e.Environment_Id);
        }

        /// <summary>
        /// Returns an enumeration of the caller environment and its ancestors.
        /// </summary>
        /// <param name="environmentId">Environment ID for which to get the explicit variable ID. For example, CALLER=DEV PARENT=QA GRANDPARENT=STAGE.</param>
        /// <returns>An enumeration of environments for LINQ queries.</returns>
        public IEnumerable<Environments_Extended> GetAncestorsInclusive(int environmentId)
        {
            // An unknown starting ID throws ArgumentException.
            if (!this.environments.TryGetValue(environmentId, out var current))
                throw new ArgumentException($"Invalid environment ID={environmentId}.");

            yield return current;
            // The walk stops at the first environment with no parent. The root counts, so a root
            // environment yields 1.
            while (current.Parent_Environment_Id.HasValue)
            {
                // A parent that was not loaded throws KeyNotFoundException from the indexer.
                current = this.environments[current.Parent_Environment_Id.Value];
                yield return current;
            }
        }
        /// <summary>
        /// Gets the ancestor count (including self) for the specified environment.
        /// </summary>
        /// <param name="environmentId">The environment ID.</param>
        /// <returns>Ancestor count of the environment (including self), or 0 if the specified value is null.</returns>
        public int GetAncestorCount(int? environmentId)
        {
            if (environmentId == null)
                return 0;

            // For example, DEV whose parent is QA, whose parent is STAGE, gives 3.
            return this.GetAncestorsInclusive(environmentId.Value).Count();
        }
    }
}
