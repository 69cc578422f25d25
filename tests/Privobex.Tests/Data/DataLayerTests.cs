using System;
using System.Data;
using System.Linq;
using Privobex.BuildMaster.Data;
using Privobex.Data;
using Xunit;

namespace Privobex.Tests.Data
{
    /// <summary>
    /// Runs on the database stand-in named by Core.DataFactoryType in the test project's App.config.
    /// </summary>
    public class DataLayerTests
    {
        [Fact]
        public void OutputParameterReturnsTheNewIdThatInputParametersFindAgain()
        {
            var name = "App" + Guid.NewGuid().ToString("N").Substring(0, 8);

            var id = new DB.Context().Applications_CreateApplication(name, Application_Description: "made by a test");
            var found = new DB.Context().Applications_GetApplication(Application_Id: id).Applications_Extended.Single();

            Assert.NotNull(id);
            Assert.Equal(name, found.Application_Name);
            Assert.Equal("made by a test", found.Application_Description);
            Assert.True(found.Active_Indicator);
        }

        [Fact]
        public void ColumnsMapToPropertiesOfTheSameName()
        {
            var table = new DataTable();
            table.Columns.Add("Application_Id", typeof(int));
            table.Columns.Add("Application_Name", typeof(string));
            table.Columns.Add("ApplicationGroup_Id", typeof(int));
            table.Columns.Add("Active_Indicator", typeof(string));
            table.Columns.Add("ShowDeployables_Indicator", typeof(string));
            table.Columns.Add("Not_A_Property", typeof(string));
            table.Rows.Add(7, "HDars", DBNull.Value, "Y", "n", "ignored");

            var row = table.AsStrongTyped<Tables.Applications_Extended>().Single();

            Assert.Equal(7, row.Application_Id);
            Assert.Equal("HDars", row.Application_Name);
            Assert.Null(row.ApplicationGroup_Id);
            Assert.Equal(YNIndicator.Yes, row.Active_Indicator);
            Assert.Equal(YNIndicator.No, row.ShowDeployables_Indicator);
            Assert.Null(row.Application_Description);
        }

        [Theory]
        [InlineData("Z", "Zipped HTML")]
        [InlineData("H", "HTML")]
        [InlineData("Q", null)]
        public void DomainCodesNameTheirDescription(string code, string expected)
        {
            Assert.Equal(expected, Domains.BuildReportOutputTypes.GetName(code));
        }

        [Fact]
        public void DomainRejectsCodesOutsideIt()
        {
            Domains.VariableSupportCodes.Validate(Domains.VariableSupportCodes.New);
            Assert.Throws<ArgumentException>(() => Domains.VariableSupportCodes.Validate("Q"));
        }
    }
}
