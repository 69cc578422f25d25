using System;

namespace Privobex.Agents
{
    /// <summary>
    /// Gives an agent command the type id it travels under.
    /// </summary>
    [Undisclosed]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class AgentCommandAttribute : Attribute
    {
        public AgentCommandAttribute(int commandType)
        {
            this.CommandType = commandType;
        }

        public int CommandType { get; }
    }
}
