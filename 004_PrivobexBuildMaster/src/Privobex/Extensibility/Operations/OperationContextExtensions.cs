using System;
using System.Linq;
using Privobex.BuildMaster;
using Privobex.BuildMaster.Data;
using Privobex.BuildMaster.Extensibility.Operations;
using Privobex.BuildMaster.Extensibility.Operations;
using static Privobex.BuildMaster.Data.DB;

namespace Privobex.Extensibility.Operations
{
    /// <summary>
    /// Contains extension methods for <see cref="IOperationExecutionContext"/>.
    /// </summary>
    public static class OperationContextExtensions
    {
        /// <summary>
        /// Returns the deployable for the specified name.
        /// </summary>
        /// <param name="context">Operation context.</param>
        /// <param name="name">BuildMaster deployable name.</param>
        /// <returns>BuildMaster deployable, or null if not found.</returns>
        public static DeployableInfo GetDeployable(this IOperationExecutionContext context, string name)
        {
            if (context == null)
                throw new ArgumentNullException(nameof(context));

            // Only BuildMaster contexts carry a release, so other execution contexts yield null
            // rather than an error.
            var bmContext = context as IBuildMasterContext;
            if (bmContext == null)
                return null;

            using (var db = new Context())
            {
                // A release id that no longer resolves yields null before deployables are queried.
                var release = db.Releases_GetReleaseById(bmContext.ReleaseId);
                if (release == null)
                    return null;

                var deployables = db.Releases_GetReleaseDeployables(null, bmContext.ReleaseId).ToList();
                // Matching is on the DeployableInfo text form, ignoring case; when several match,
                // the first in query order wins.
                return deployables.Select(d => new { db = d, info = new DeployableInfo(d) }).Where(a => a.info.ToString().Equals(name, StringComparison.OrdinalIgnoreCase)).Select(a => a.info).FirstOrDefault();
            }
        }
        /// <summary>
        /// Gets the deployable associated with the current context.
        /// </summary>
        /// <param name="context">Operation context.</param>
        /// <returns>BuildMaster deployable, or null if no deployable is associated with the current operation.</returns>
        public static DeployableInfo GetDeployable(this IOperationExecutionContext context)
        {
            if (context == null)
                throw new ArgumentNullException(nameof(context));

            var bmContext = context as IBuildMasterContext;
            if (bmContext == null)
                return null;

            // A context not tied to a deployable yields null without touching the database.
            if (bmContext.DeployableId == null)
                return null;

            using (var db = new Context())
            {
                var release = db.Releases_GetReleaseById(bmContext.ReleaseId);
                if (release == null)
                    return null;

                var deployables = db.Releases_GetReleaseDeployables(null, bmContext.ReleaseId).ToList();
                // Only deployables belonging to the context's release are searched, so a
                // deployable id from another release yields null.
                return deployables.Select(d => new { db = d, info = new DeployableInfo(d) }).Where(a => a.info.DeployableId == bmContext.DeployableId).Select(a => a.info).FirstOrDefault();
            }
        }
    }
}
