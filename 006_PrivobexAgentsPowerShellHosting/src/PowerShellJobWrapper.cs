using System;

namespace Privobex.Agents.PowerShell.Hosting
{
    /// <summary>
    /// Holds a job created inside the PowerShell agent's application domain; it crosses the
    /// domain boundary by reference.
    /// </summary>
    public sealed class PowerShellJobWrapper : MarshalByRefObject
    {
        private readonly RemoteJob job;

        public PowerShellJobWrapper(RemoteJob job)
        {
            this.job = job;
        }
    }
}
