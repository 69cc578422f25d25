/*
 * Serializable base for promotion checks: subclasses compute a status asynchronously from a
 * promotion context and supply a rich description.
 */
using System.Threading.Tasks;
using Privobex.Documentation;
using Privobex.Serialization;

namespace Privobex.BuildMaster.Extensibility.PromotionRequirements
{
    [SlimSerializable]
    public abstract class PromotionRequirement
    {
        public abstract Task<PromotionRequirementStatus> GetStatusAsync(PromotionContext context);
        public abstract RichDescription GetDescription();
    }
}
