using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Privobex.BuildMaster.SqlDateConverter;
using Xunit;

namespace Privobex.Tests.SqlDateConverter
{
    [Collection("Console")]
    public class ProgramTests
    {
        [Fact]
        public void MainWithoutConnectionStringPrintsUsageAndReturnsOne()
        {
            var output = new StringWriter();
            var original = Console.Out;
            Console.SetOut(output);
            try
            {
                Assert.Equal(1, Program.Main(new string[0]));
            }
            finally
            {
                Console.SetOut(original);
            }

            Assert.StartsWith("Usage: Privobex.BuildMaster.SqlDateConverter [Connection String]", output.ToString());
        }

        [Fact]
        public void ShippedTablesResourceYieldsTableColumnPairs()
        {
            using (var tables = typeof(Program).Assembly.GetManifestResourceStream(typeof(Program).Namespace + ".Tables.xml"))
            {
                var columns =
                    (from c in XDocument.Load(tables).Element("tables").Elements("table").Elements("column")
                     select new { TableName = (string)c.Parent.Attribute("name"), ColumnName = (string)c }).ToList();

                Assert.Contains(columns, c => c.TableName == "LogMessages" && c.ColumnName == "Logged_Date");
                Assert.All(columns, c => Assert.EndsWith("_Date", c.ColumnName));
                Assert.DoesNotContain(columns, c => c.TableName.EndsWith("_Extended") || c.TableName.EndsWith("_Slim"));
            }
        }
    }
}
