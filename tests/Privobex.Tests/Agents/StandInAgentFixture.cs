using System;
using System.IO;
using Privobex.Agents;
using Privobex.Agents.StandIn;
using Xunit;

namespace Privobex.Tests.Agents
{
    /// <summary>
    /// One stand-in agent, with its hosted agent process, for the tests of the agent collection.
    /// </summary>
    public sealed class StandInAgentFixture : IDisposable
    {
        public StandInAgentFixture()
        {
            this.RootPath = Path.Combine(Path.GetTempPath(), "privobex-agent-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(this.RootPath, "Extensions"));
            File.WriteAllBytes(Path.Combine(this.RootPath, "Extensions", "Sample.bmx"), new byte[42]);
            this.Agent = new StandInAgent(this.RootPath);
            this.Client = new PrivobexAgentClient(AgentType.Linux, this.Agent.Endpoint);
        }

        public string RootPath { get; }
        public StandInAgent Agent { get; }
        public PrivobexAgentClient Client { get; }

        public void Dispose()
        {
            this.Client.Dispose();
            this.Agent.Dispose();
            Directory.Delete(this.RootPath, true);
        }
    }

    [CollectionDefinition("Agent")]
    public sealed class AgentCollection : ICollectionFixture<StandInAgentFixture>
    {
    }
}
