using System;
using Privobex.Agents;
using Xunit;

namespace Privobex.Tests.Agents
{
    public class AgentCommandDispatcherTests
    {
        [Fact]
        public void CommandWithUnknownIdIsRefused()
        {
            var dispatcher = new AgentCommandDispatcher(new[] { typeof(AgentCommand).Assembly });

            Assert.Throws<ArgumentException>(() => dispatcher.GetCommand(200));
        }
    }
}
