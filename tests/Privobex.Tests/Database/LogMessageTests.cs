using System;
using System.Linq;
using Privobex.BuildMaster.Data;
using Privobex.BuildMaster.Diagnostics;
using Privobex.Diagnostics;
using Xunit;

namespace Privobex.Tests.Database
{
    /// <summary>
    /// Log messages written by DatabaseErrorMessenger, on the database stand-in named in App.config.
    /// </summary>
    public sealed class LogMessageTests
    {
        static LogMessageTests()
        {
            Logger.AddMessenger(new DatabaseErrorMessenger(MessageLevel.Warning));
        }

        [Fact]
        public void MessagesFromTheMinimumLevelAreStored()
        {
            var error = "error " + Guid.NewGuid().ToString("N");
            var debug = "debug " + Guid.NewGuid().ToString("N");

            Logger.Error(error);
            Logger.Debug(debug);

            var messages = DB.LogMessages_GetMessages(null);
            Assert.Equal((int)MessageLevel.Error, messages.Single(m => m.Message_Text == error).Message_Level);
            Assert.DoesNotContain(messages, m => m.Message_Text == debug);
        }
    }
}
