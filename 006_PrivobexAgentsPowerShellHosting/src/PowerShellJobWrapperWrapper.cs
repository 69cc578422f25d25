namespace Privobex.Agents.PowerShell.Hosting
{
    /// <summary>
    /// What <see cref="PowerShellAgentEnvironment.CreateJob"/> hands back to the caller: the
    /// wrapper of a job that lives in the PowerShell agent's application domain.
    /// </summary>
    public sealed class PowerShellJobWrapperWrapper
    {
        private readonly PowerShellJobWrapper wrapper;

        public PowerShellJobWrapperWrapper(PowerShellJobWrapper wrapper)
        {
            this.wrapper = wrapper;
        }
    }
}
