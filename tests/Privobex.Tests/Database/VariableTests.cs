using System;
using System.Text;
using Privobex.BuildMaster.Data;
using Privobex.BuildMaster.Extensibility;
using Privobex.BuildMaster.Variables;
using Xunit;

namespace Privobex.Tests.Database
{
    /// <summary>
    /// Variables set for a scope and read through the cascade, on the database stand-in named in App.config.
    /// </summary>
    public sealed class VariableTests
    {
        [Fact]
        public void CascadedVariableTakesTheNarrowestScope()
        {
            var name = "var" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var appId = DB.Applications_CreateApplication("App" + name).Value;
            DB.Variables_CreateOrUpdateVariable(name, Domains.VariableValueType.Scalar, Encoding.UTF8.GetBytes("global"));
            DB.Variables_CreateOrUpdateVariable(name, Domains.VariableValueType.Scalar, Encoding.UTF8.GetBytes("app"), Application_Id: appId);

            Assert.Equal("app", BuildMasterVariable.GetCascadedVariable(name, new SimpleBuildMasterContext(applicationId: appId)).Value.AsString());
            Assert.Equal("global", BuildMasterVariable.GetCascadedVariable(name, new SimpleBuildMasterContext(applicationId: appId + 1000)).Value.AsString());
            Assert.Null(BuildMasterVariable.GetCascadedVariable(name + "x", new SimpleBuildMasterContext(applicationId: appId)));
        }
    }
}
