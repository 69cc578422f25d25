using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Privobex.Agents;
using Xunit;

namespace Privobex.Tests.Agents
{
    public class LocalJobExecuterTests
    {
        [Fact(Timeout = 30000)]
        public async Task JobRunsHereAndItsDataReachesTheCallersJob()
        {
            var lines = new List<string>();
            var job = new ProcessJob { FileName = "sh", Arguments = "-c \"echo hi; exit 4\"" };
            job.OutputDataReceived += (s, e) => lines.Add(e.Data);

            var result = await new LocalJobExecuter().ExecuteJobAsync(job, CancellationToken.None);

            Assert.Equal(4, result);
            Assert.Equal(new[] { "hi" }, lines);
        }
    }
}
