/*
 * Attribute that carries a name and a description for an agent extension and adds nothing to its
 * base.
 */
namespace Privobex.BuildMaster.Extensibility.Agents
{
    public sealed class AgentPropertiesAttribute : ExtensionPropertiesAttribute
    {
        public AgentPropertiesAttribute(string name, string description)
            : base(name, description)
        {
        }
    }
}
