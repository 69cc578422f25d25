using System.Collections.Generic;
using Privobex.BuildMaster.Events;
using Xunit;

namespace Privobex.Tests.Variables
{
    public class EventTests
    {
        [Fact]
        public void EventCodeYieldsTypedEventWithItsDetails()
        {
            var details = new Dictionary<string, object> { ["Build_Number"] = "12", ["Release_Number"] = "1.0" };

            var e = BuildMasterEventFactory.CreateEventWithDetails("BLDNEW", 5, details, 7);

            var created = Assert.IsType<BuildCreatedEvent>(e);
            Assert.Equal("12", created.BuildNumber);
            Assert.Equal("1.0", created.ReleaseNumber);
            Assert.Equal(5, created.ApplicationId);
            Assert.Equal(7, created.EventOccurrenceId);
            Assert.Equal("BLDNEW", ((BuildMasterEvent)created).EventCode);
        }

        [Fact]
        public void UnknownEventCodeThrows()
        {
            Assert.Throws<KeyNotFoundException>(() => BuildMasterEventFactory.CreateEventWithDetails("NOSUCH", null, new Dictionary<string, object>()));
        }
    }
}
