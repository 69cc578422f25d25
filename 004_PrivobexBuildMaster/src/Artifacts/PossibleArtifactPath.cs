/*
 * Lists every place an artifact of the given name may live for the current build, one candidate
 * per deployable. The public method checks its arguments at once and then materialises the lazy
 * iterator into a read-only list, so all database lookups run before it returns. The iterator
 * yields the whole-build entry first, then one entry per deployable included by reference, then
 * the application's own deployables that are not referenced. Equality compares only the deployable
 * id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Privobex.BuildMaster.Data;
using static Privobex.BuildMaster.Data.Domains;
using Privobex.BuildMaster.Extensibility.Actions;
using Tables = Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Artifacts
{
    internal sealed class PossibleArtifactPath : IEquatable<PossibleArtifactPath>
    {
        private PossibleArtifactPath() { }

        public string AbsolutePath { get; private set; }

        public int DeployableId { get; private set; }

        public string Name { get; private set; }

        public int ApplicationId { get; private set; }

        public string ReleaseNumber { get; private set; }

        public string BuildNumber { get; private set; }

        public bool IsReferenced { get; private set; }

        public static IList<PossibleArtifactPath> GetAllPossibleArtifactPaths(IAgentBasedActionExecutionContext context, DeployArtifactOptions options, string artifactsBasePath)
        {
            if (context == null)
                throw new ArgumentNullException("context");
            if (options == null)
                throw new ArgumentNullException("options");
            if (string.IsNullOrWhiteSpace(artifactsBasePath))
                throw new ArgumentNullException("artifactsBasePath");

            // Validation sits outside the iterator so bad arguments throw here rather than on
            // first enumeration; ToList then runs every stored procedure call in one pass.
            return GetAllPossibleArtifactPathsInternal(context, options, artifactsBasePath).ToList().AsReadOnly();
        }

        private static IEnumerable<PossibleArtifactPath> GetAllPossibleArtifactPathsInternal(IAgentBasedActionExecutionContext context, DeployArtifactOptions options, string artifactsBasePath)
        {
            // Deployable id 0, named "(all deployables)", is the artifact of the whole build,
            // taken from the current application, release and build.
            yield return new PossibleArtifactPath()
            {
                AbsolutePath = Util.Artifacts.GetFullArtifactPath(artifactsBasePath, context.ApplicationId, context.ReleaseNumber, context.BuildNumber, 0, options.ArtifactName),
                DeployableId = 0,
                Name = "(all deployables)",
                ApplicationId = context.ApplicationId,
                ReleaseNumber = context.ReleaseNumber,
                BuildNumber = context.BuildNumber,
                IsReferenced = false
            };

            // Only rows included by reference are kept; each points at a deployable built under
            // the release it references.
            var referencedDeployables = StoredProcs.Releases_GetRelease(context.ApplicationId, context.ReleaseNumber).Execute().ReleaseDeployables_Extended.Where(rd => rd.InclusionType_Code == DeployableInclusionTypes.Referenced);
            foreach (var d in referencedDeployables)
            {
                // First() throws if the referenced release yields no row, and .Value assumes each
                // referenced row carries an application id.
                var release = StoredProcs.Releases_GetRelease(d.Referenced_Application_Id.Value, d.Referenced_Release_Number).Execute().Releases_Extended.First();
                // With the furthest-build option on, the furthest build wins and the latest is the
                // fallback: furthest null and latest "5" gives "5". With the option off, only the
                // latest build is used.
                string buildNumber = options.UseFurthestBuildForReferencedDeployable ? (release.Furthest_Build_Number ?? release.Latest_Build_Number) : release.Latest_Build_Number;

                // When neither build number is set the candidate is still returned, and its null
                // AbsolutePath marks a referenced deployable with no build to deploy from.
                yield return new PossibleArtifactPath
                {
                    AbsolutePath = buildNumber == null ? null : Util.Artifacts.GetFullArtifactPath(artifactsBasePath, d.Referenced_Application_Id.Value, d.Referenced_Release_Number, buildNumber, d.Deployable_Id, options.ArtifactName),
                    DeployableId = d.Deployable_Id,
                    Name = d.Deployable_Name,
                    ApplicationId = d.Referenced_Application_Id.Value,
                    ReleaseNumber = d.Referenced_Release_Number,
                    BuildNumber = buildNumber,
                    IsReferenced = true
                };
            }

            // Deployables already yielded as referenced are skipped, so such a deployable is
            // listed with its referenced release's build and not with the current one.
            var deployables = StoredProcs.Applications_GetDeployables(context.ApplicationId).Execute().Where(d => !referencedDeployables.Select(rd => rd.Deployable_Id).Contains(d.Deployable_Id));
            foreach (var d in deployables)
            {
                yield return new PossibleArtifactPath()
                {
                    AbsolutePath = Util.Artifacts.GetFullArtifactPath(artifactsBasePath, d.Application_Id, context.ReleaseNumber, context.BuildNumber, d.Deployable_Id, options.ArtifactName),
                    DeployableId = d.Deployable_Id,
                    Name = d.Deployable_Name,
                    ApplicationId = d.Application_Id,
                    ReleaseNumber = context.ReleaseNumber,
                    BuildNumber = context.BuildNumber,
                    IsReferenced = false
                };
            }
        }

        /// <summary>
        /// Two candidates are equal whenever their deployable ids match, whatever their paths,
        /// releases or builds.
        /// </summary>
        public bool Equals(PossibleArtifactPath other)
        {
            return this.DeployableId == other.DeployableId;
        }
    }
}
