using System;

namespace Privobex.BuildMaster.Extensibility.Actions
{
    /// <summary>
    /// Marks an action that needs the interface of the server that executes it, so it runs there
    /// instead of through a remote command on the agent.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public sealed class RequiresInterfaceAttribute : Attribute
    {
    }
}
