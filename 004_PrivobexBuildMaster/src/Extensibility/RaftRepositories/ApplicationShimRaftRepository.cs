/*
 * Presents an application's database-stored plans, text templates and script assets as read-only
 * raft items. Listing runs up to three database queries and turns each row into a RaftItem of the
 * matching type. Opening looks an item up by name and type and returns its stored bytes in a
 * memory stream. Deletion, project scoping and variables all throw instead of acting.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using static Privobex.BuildMaster.Data.DB;
using Privobex.Data;
using Privobex.Extensibility.RaftRepositories;
using Privobex.ExecutionEngine;

namespace Privobex.BuildMaster.Extensibility.RaftRepositories
{
    internal sealed class ApplicationShimRaftRepository : RaftRepository
    {
        public ApplicationShimRaftRepository(int? applicationId)
        {
            this.ApplicationId = applicationId;
        }

        /// <summary>
        /// Passed unchanged, including null, to every database query this repository makes.
        /// </summary>
        public int? ApplicationId { get; }

        private async Task<IEnumerable<RaftItem>> EnumeratePlansAsync()
        {
            var db = new Context(false);
            var plans = await db.Plans_GetAllPlansAsync(this.ApplicationId, null, YNIndicator.Yes).ConfigureAwait(false);
            // A plan whose type code is Deployment becomes a DeploymentPlan. Every other plan
            // becomes a ReleasePlan. The name and modified date carry over.
            return plans.Select(p => new RaftItem(p.PlanType_Code == Data.Domains.PlanTypes.Deployment ? RaftItemType.DeploymentPlan : RaftItemType.ReleasePlan, p.Plan_Name, p.ModifiedOn_Date));
        }
        private async Task<IEnumerable<RaftItem>> EnumerateModulesAsync()
        {
            var db = new Context(false);
            var modules = await db.TextTemplates_GetTemplatesAsync(this.ApplicationId).ConfigureAwait(false);
            // Templates get the current UTC time as their date, so a module's reported date
            // differs on every listing.
            return modules.Select(t => new RaftItem(RaftItemType.Module, t.Template_Name, System.DateTime.UtcNow));
        }
        private async Task<IEnumerable<RaftItem>> EnumerateScriptsAsync()
        {
            var db = new Context(false);
            var scripts = await db.ScriptAssets_GetScriptsAsync(this.ApplicationId).ConfigureAwait(false);
            return scripts.Select(s => new RaftItem(RaftItemType.Script, s.ScriptAsset_Name, s.ModifiedOn_Date));
        }

        public override async Task<IEnumerable<RaftItem>> GetRaftItemsAsync()
        {
            var plans = EnumeratePlansAsync();
            var modules = EnumerateModulesAsync();
            var scripts = EnumerateScriptsAsync();

            // All three queries start before any is awaited, so they can overlap. WhenAll keeps
            // plans, modules, scripts order, and SelectMany flattens the results into one
            // sequence.
            return (await Task.WhenAll(plans, modules, scripts).ConfigureAwait(false)).SelectMany(i => i);
        }
        public override async Task<IEnumerable<RaftItem>> GetRaftItemsAsync(RaftItemType type)
        {
            if (type == RaftItemType.DeploymentPlan || type == RaftItemType.ReleasePlan)
            {
                var plans = await EnumeratePlansAsync().ConfigureAwait(false);
                // Both plan kinds come from one query. For example, asking for ReleasePlan keeps
                // only plans whose type code was not Deployment.
                return plans.Where(p => p.ItemType == type);
            }
            else if (type == RaftItemType.Module) return await EnumerateModulesAsync().ConfigureAwait(false);
            else if (type == RaftItemType.Script) return await EnumerateScriptsAsync().ConfigureAwait(false);
            else return Enumerable.Empty<RaftItem>();
        }
        public override async Task<Stream> OpenRaftItemAsync(RaftItemType type, string name, FileMode fileMode, FileAccess fileAccess, string version)
        {
            byte[] bytes = null;
            using (var db = new Context())
            {
                if (type == RaftItemType.DeploymentPlan || type == RaftItemType.ReleasePlan)
                {
                    // A ReleasePlan is looked up with the Module plan type code, while a
                    // DeploymentPlan uses the Deployment code.
                    var planType = type == RaftItemType.DeploymentPlan ? Data.Domains.PlanTypes.Deployment : Data.Domains.PlanTypes.Module;
                    var plan = await db.Plans_GetPlanByNameAsync(this.ApplicationId, name, planType).ConfigureAwait(false);
                    // A missing plan yields null instead of throwing.
                    if (plan == null)
                        return null;

                    // When the parsed version is not null, that stored version's bytes are read,
                    // and a missing version leaves bytes null. Otherwise the plan's current bytes
                    // are used.
                    var versionInt = AH.ParseInt(version);
                    if (versionInt != null)
                        bytes = (await db.Plans_GetPlanVersionAsync(plan.Plan_Id, versionInt).ConfigureAwait(false))?.Plan_Bytes;
                    else
                        bytes = plan?.Plan_Bytes;
                }
                else if (type == RaftItemType.Module)
                {
                    bytes = (await db.TextTemplates_GetTemplateByNameAsync(this.ApplicationId, name).ConfigureAwait(false))?.Template_Bytes;
                }
                else if (type == RaftItemType.Script)
                {
                    bytes = (await db.ScriptAssets_GetScriptByNameAsync(name, this.ApplicationId).ConfigureAwait(false))?.Script_Text;
                }
            }
            

            // An unmatched type, a missing item, or an item without bytes all yield null. fileMode
            // and fileAccess are not consulted.
            if (bytes == null)
                return null;

            // The stream wraps the fetched array, so writing to it never reaches the database.
            return new MemoryStream(bytes);
        }
        public override Task DeleteRaftItemAsync(RaftItemType type, string name)
        {
            throw new System.NotImplementedException();
        }
        /// <summary>
        /// Projects and variables are unsupported. This override and the four after it each throw
        /// NotSupportedException.
        /// </summary>
        public override Task<RaftRepository> GetProjectScopedRaftRepositoryAsync(string project)
        {
            throw new System.NotSupportedException();
        }
        public override Task<IEnumerable<string>> GetProjectsAsync(bool recursive)
        {
            throw new System.NotSupportedException();
        }
        public override Task<IReadOnlyDictionary<RuntimeVariableName, string>> GetVariablesAsync()
        {
            throw new System.NotSupportedException();
        }
        public override Task SetVariableAsync(RuntimeVariableName name, string value)
        {
            throw new System.NotSupportedException();
        }
        public override Task<bool> DeleteVariableAsync(RuntimeVariableName name)
        {
            throw new System.NotSupportedException();
        }
    }

}
