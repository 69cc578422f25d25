/*
 * Base for actions run against two agents; it only retypes the inherited execution context.
 */
using Privobex.Agents;
using Privobex.BuildMaster.Extensibility.Agents;
using Privobex.Serialization;

namespace Privobex.BuildMaster.Extensibility.Actions
{
    /// <summary>
    /// Base class for copying files between agents.
    /// </summary>
    [UndisclosedAttribute]
    public abstract class DualAgentBasedActionBase : ActionBase
    {
        protected DualAgentBasedActionBase() { }

        /// <summary>
        /// Hides the base Context; the cast throws if the stored context is not a dual-agent one.
        /// </summary>
        public new IDualAgentBasedActionExecutionContext Context => (IDualAgentBasedActionExecutionContext)base.Context;
    }
}
