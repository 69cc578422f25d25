using System;
using Privobex.BuildMaster.Rafts;
using Privobex.Extensibility.RaftRepositories;
using Xunit;
using ApplicationId = Privobex.BuildMaster.ApplicationId;

namespace Privobex.Tests.Extensibility
{
    public sealed class RaftItemIdTests
    {
        [Fact]
        public void ParsesAFullId()
        {
            var id = RaftItemId.Parse("Ops::global::Pipeline::Main");

            Assert.Equal("Ops", id.RaftId.Name);
            Assert.True(id.ApplicationId.IsGlobal);
            Assert.Equal(RaftItemType.Pipeline, id.ItemType);
            Assert.Equal("Main", id.ItemName);
            Assert.Equal("Ops::global::Pipeline::Main", id.ToString());
            Assert.Equal("Ops::Main", id.ToAppRelativeId());
        }

        [Theory]
        [InlineData("")]
        [InlineData("Ops::global::Main")]
        [InlineData("Ops::global::Pipeline::Main::Extra")]
        [InlineData("Ops::global::Plan::Main")]
        public void RejectsMalformedFullIds(string text)
        {
            Assert.Null(RaftItemId.TryParse(text));
            Assert.Throws<FormatException>(() => RaftItemId.Parse(text));
        }

        [Theory]
        [InlineData("global::Deploy", "global::Deploy", "Default::global::Module::Deploy")]
        [InlineData(" GLOBAL :: Deploy ", "global::Deploy", "Default::global::Module::Deploy")]
        public void ParsesAGlobalScopedId(string text, string appRelative, string full)
        {
            var id = RaftItemId.TryParse(RaftItemType.Module, ApplicationId.Global, text);

            Assert.Equal(appRelative, id.ToAppRelativeId());
            Assert.Equal(full, id.ToString());
        }

        [Theory]
        [InlineData("Deploy")]
        [InlineData("::Deploy")]
        [InlineData("global::")]
        [InlineData("a::b::c")]
        [InlineData("  ")]
        public void GlobalContextNeedsAScopeAndAName(string text)
        {
            Assert.Null(RaftItemId.TryParse(RaftItemType.Module, ApplicationId.Global, text));
            Assert.Throws<FormatException>(() => RaftItemId.Parse(RaftItemType.Module, ApplicationId.Global, text));
        }

        [Fact]
        public void EqualityComparesTheRaftOfGlobalItemsAndIgnoresTheCaseOfTheName()
        {
            var id = RaftItemId.Parse("A::global::Module::deploy");

            Assert.True(id == RaftItemId.Parse("a::global::Module::DEPLOY"));
            Assert.Equal(id.GetHashCode(), RaftItemId.Parse("a::global::Module::DEPLOY").GetHashCode());
            Assert.False(id == RaftItemId.Parse("B::global::Module::deploy"));
            Assert.False(id == RaftItemId.Parse("A::global::Script::deploy"));
            Assert.True(id.CompareTo(RaftItemId.Parse("A::global::Module::zeta")) < 0);
            Assert.True(id.CompareTo(RaftItemId.Parse("A::global::ReleasePlan::zeta")) > 0);
            Assert.True(id.CompareTo(null) > 0);
        }
    }
}
