using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using System.Xml.Serialization;
using Privobex.BuildMaster.Extensibility.Actions.Database;
using Privobex.BuildMaster.Extensibility.Actions.RemoteCommandExecution;
using Privobex.BuildMaster.Extensibility.Actions.Testing;
using Privobex.BuildMaster.Extensibility.DatabaseConnections;
using Privobex.Serialization;
using Xunit;
using ExecutionContext = Privobex.BuildMaster.Extensibility.Actions.ExecutionContext;

namespace Privobex.Tests.Core
{
    /// <summary>
    /// Actions as the server stores them (persisted-object XML of their [Persistent] properties) and
    /// as a unit test action returns its results from the agent (base64); the remote execution status
    /// as XML of its fields.
    /// </summary>
    public class PersistenceTests
    {
        [Fact]
        public void DatabaseActionRoundTripsThroughPersistedObjectXml()
        {
            var action = new TestDatabaseAction
            {
                Provider = new TestConnection { ConnectionString = "Server=db;Database=app" },
                ProviderId = 3,
                ProviderName = "Main <db> & \"more\"",
                Timeout = 90,
                OverriddenWorkingDirectory = @"C:\work"
            };

            var result = Assert.IsType<TestDatabaseAction>(Persistence.DeserializeFromPersistedObjectXml(Persistence.SerializeToPersistedObjectXml(action)));

            Assert.Equal((3, "Main <db> & \"more\"", 90, @"C:\work"), (result.ProviderId, result.ProviderName, result.Timeout, result.OverriddenWorkingDirectory));
            Assert.Null(result.OverriddenSourceDirectory);
            Assert.Equal("Server=db;Database=app", Assert.IsType<TestConnection>(result.Provider).ConnectionString);
        }

        [Fact]
        public void DatabaseActionTakesTheProviderIdOfAnOlderXmlFromDatabaseProviderId()
        {
            var xml = XElement.Parse(Persistence.SerializeToPersistedObjectXml(new TestDatabaseAction()));
            var properties = xml.Element("Properties");
            properties.Attribute("ProviderId").Remove();
            properties.Add(new XAttribute("DatabaseProviderId", "7"));

            var result = (TestDatabaseAction)Persistence.DeserializeFromPersistedObjectXml(xml.ToString());

            Assert.Equal(7, result.ProviderId);
        }

        [Fact]
        public void UnitTestActionReturnsItsResultsAndErrorAsBase64()
        {
            var payload = new TestUnitTestAction().ProcessRemotely();

            var data = (object[])Persistence.DeserializeFromBase64String(payload);

            Assert.Equal(2, ((Array)data[0]).Length);
            Assert.Equal("third test crashed", Assert.IsType<InvalidOperationException>(data[1]).Message);
        }

        [Fact]
        public void RemoteExecutionStatusRoundTripsThroughXmlOfItsFields()
        {
            var context = new ExecutionContext(1, 2, 3, 4, "1.0", "5", 100L, new Dictionary<string, string> { ["Target"] = "/srv/app" });
            var serializer = new XmlSerializer(typeof(RemoteExecutionStatus));
            var xml = new StringWriter();
            serializer.Serialize(xml, new RemoteExecutionStatus(typeof(TestDatabaseAction), new DateTime(2020, 1, 2, 3, 4, 5), context));

            var result = (RemoteExecutionStatus)serializer.Deserialize(new StringReader(xml.ToString()));

            Assert.Equal((typeof(TestDatabaseAction), new DateTime(2020, 1, 2, 3, 4, 5)), (result.ExecutingActionType, result.ExecutionStart));
            Assert.Equal(("1.0", "5", 100L, "/srv/app"), (result.ExecutionContext.ReleaseNumber, result.ExecutionContext.BuildNumber, result.ExecutionContext.NumericReleaseNumber, result.ExecutionContext.Variables["Target"]));
        }

        public sealed class TestDatabaseAction : DatabaseBaseAction
        {
        }

        public sealed class TestConnection : DatabaseConnection
        {
            public override Task ExecuteQueryAsync(string query, CancellationToken cancellationToken) => Task.CompletedTask;
        }

        public sealed class TestUnitTestAction : UnitTestActionBase
        {
            public string ProcessRemotely() => this.ProcessRemoteCommand(null, new string[0]);

            protected override void RunTests()
            {
                var start = new DateTime(2020, 1, 2, 3, 4, 5, DateTimeKind.Utc);
                this.RecordResult("first", true, "ok", start, start.AddSeconds(1));
                this.RecordResult("second", false, "expected 1, got 2", start, start.AddSeconds(2));
                throw new InvalidOperationException("third test crashed");
            }
        }
    }
}
