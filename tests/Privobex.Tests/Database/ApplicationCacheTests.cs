using System;
using System.Linq;
using Privobex.BuildMaster;
using Privobex.BuildMaster.Data;
using Xunit;
using ApplicationId = Privobex.BuildMaster.ApplicationId;

namespace Privobex.Tests.Database
{
    /// <summary>
    /// Applications through ApplicationCache, on the database stand-in named in App.config.
    /// </summary>
    public sealed class ApplicationCacheTests
    {
        [Fact]
        public void CreatedApplicationIsFoundByIdAndByNameInAnyCase()
        {
            var name = NewName();
            var id = DB.Applications_CreateApplication(name).Value;
            ApplicationCache.Invalidate();

            Assert.Equal(name, ApplicationCache.GetApplication(id).Application_Name);
            Assert.Equal(id, ApplicationCache.GetApplication(name.ToUpperInvariant()).Application_Id);
            Assert.Contains(ApplicationCache.GetApplications(), a => a.Application_Id == id);
            // An id-only and a name-only value of the application are equal either way round.
            Assert.True(new ApplicationId(id) == new ApplicationId(name));
            Assert.True(new ApplicationId(name) == new ApplicationId(id));
        }

        [Fact]
        public void ApplicationCreatedAfterTheCacheIsReadFromTheDatabase()
        {
            ApplicationCache.GetApplications();
            var name = NewName();
            var id = DB.Applications_CreateApplication(name).Value;

            Assert.Equal(name, ApplicationCache.GetApplication(id).Application_Name);
            Assert.Null(ApplicationCache.GetApplication(NewName()));
        }

        [Fact]
        public void DeactivatedApplicationIsListedOnlyWithInactiveOnes()
        {
            var id = DB.Applications_CreateApplication(NewName()).Value;
            DB.Applications_DeactivateApplication(id);
            ApplicationCache.Invalidate();

            Assert.DoesNotContain(ApplicationCache.GetApplications(), a => a.Application_Id == id);
            Assert.Contains(ApplicationCache.GetApplications(true), a => a.Application_Id == id);
        }

        private static string NewName() => "App" + Guid.NewGuid().ToString("N").Substring(0, 8);
    }
}
