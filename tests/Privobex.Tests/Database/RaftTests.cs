using System;
using System.Linq;
using System.Text;
using Privobex.BuildMaster;
using Privobex.BuildMaster.Data;
using Privobex.BuildMaster.Rafts;
using Privobex.Extensibility.RaftRepositories;
using Xunit;

namespace Privobex.Tests.Database
{
    /// <summary>
    /// Rafts and raft items with their versions, on the database stand-in named in App.config.
    /// </summary>
    public sealed class RaftTests
    {
        [Fact]
        public void RaftItemKeepsEachVersionWritten()
        {
            var name = NewName();
            var raftName = CreateRaft();
            using (var raft = Factory.CreateRaft(new RaftId(raftName)))
            {
                raft.WriteRaftItem(RaftItemType.Script, name, Encoding.UTF8.GetBytes("echo 1"));
                raft.WriteRaftItem(RaftItemType.Script, name, Encoding.UTF8.GetBytes("echo 2"));
                raft.Commit(null);
            }

            using (var raft = Factory.CreateRaft(new RaftId(raftName)))
            {
                Assert.Equal("echo 2", raft.GetRaftItem(RaftItemType.Script, name, null).ReadAllText());
                Assert.Equal("echo 1", raft.GetRaftItem(RaftItemType.Script, name, "1").ReadAllText());
                Assert.Equal(new[] { "1", "2" }, raft.GetRaftItemVersions(RaftItemType.Script, name).Select(v => v.ItemVersion));
                Assert.Empty(raft.GetRaftItems(RaftItemType.Pipeline));
            }
        }

        [Fact]
        public void DeletedRaftItemIsNoLongerFound()
        {
            var name = NewName();
            using (var raft = Factory.CreateRaft(new RaftId(CreateRaft())))
            {
                raft.WriteRaftItem(RaftItemType.Module, name, new byte[] { 1 });
                raft.DeleteRaftItem(RaftItemType.Module, name);

                Assert.Null(raft.GetRaftItem(RaftItemType.Module, name, null));
                Assert.Empty(raft.GetRaftItemVersions(RaftItemType.Module, name));
            }
        }

        [Fact]
        public void ApplicationRaftListsItsOwnItemsAndReadsTheSharedOnes()
        {
            var raftName = NewName();
            var appName = NewName();
            var appId = DB.Applications_CreateApplication(appName).Value;
            DB.Applications_EditApplication(appId, appName, null, null, Raft_Name: raftName);
            ApplicationCache.Invalidate();
            DB.Rafts_CreateOrUpdateRaft(raftName, null, null);

            using (var own = Factory.CreateApplicationRaft(appId))
            {
                own.WriteRaftItem(RaftItemType.Pipeline, "own", new byte[0]);
                own.Commit(null);
            }

            using (var shared = Factory.CreateRaft(new RaftId(raftName)))
            {
                shared.WriteRaftItem(RaftItemType.Pipeline, "shared", new byte[0]);
                shared.Commit(null);

                Assert.Equal(new[] { "shared" }, shared.GetRaftItems().Select(i => i.ItemName));
                Assert.Null(shared.GetRaftItem(RaftItemType.Pipeline, "own", null));
            }

            using (var own = Factory.CreateApplicationRaft(appId))
            {
                Assert.Equal(new[] { "own" }, own.GetRaftItems().Select(i => i.ItemName));
                Assert.NotNull(own.GetRaftItem(RaftItemType.Pipeline, "shared", null));
            }
        }

        [Fact]
        public void ItemOfABareNameLandsInTheDefaultRaft()
        {
            var appName = NewName();
            var appId = DB.Applications_CreateApplication(appName).Value;
            var id = RaftItemId.Parse(RaftItemType.Script, new Privobex.BuildMaster.ApplicationId(appId, appName), "deploy");
            using (var raft = Factory.CreateApplicationRaft(id.ApplicationId))
            {
                raft.WriteRaftItem(id.ItemType, id.ItemName, Encoding.UTF8.GetBytes("echo app"));
                raft.Commit(null);
            }

            using (var raft = Factory.CreateApplicationRaft(id.ApplicationId))
            {
                Assert.Equal(RaftRepository2.DefaultName, raft.RaftName);
                Assert.Equal("echo app", raft.GetRaftItem(RaftItemType.Script, "deploy", null).ReadAllText());
            }
        }

        private static string CreateRaft()
        {
            var name = NewName();
            DB.Rafts_CreateOrUpdateRaft(name, null, null);
            return name;
        }

        private static string NewName() => "raft" + Guid.NewGuid().ToString("N").Substring(0, 8);
    }
}
