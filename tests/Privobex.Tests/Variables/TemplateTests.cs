using System.Data;
using System.IO;
using Privobex.BuildMaster.Templating;
using Xunit;

namespace Privobex.Tests.Variables
{
    public class TemplateTests
    {
        [Theory]
        [InlineData("Hello %Name%!", "Hello Bob!")]
        [InlineData("@{Items}[%Item%]##", "[a][b]")]
        [InlineData("%Items.Item% %Name&H%", "a &lt;b&gt;")]
        [InlineData("%Missing% is 100%%", "%Missing% is 100%")]
        [InlineData("+{}2+3*4## +{}2*3+4## +{}8-3-2## +{}8-3+2## +{}10-2+3## +{}6/2*3##", "14 10 3 7 11 9")]
        [InlineData("+{}4/0## +{}4/2##", "INVALID_EXPRESSION 2")]
        public void ProcessReplacesColumnsOfTheDataSet(string text, string expected)
        {
            var people = new DataTable("People");
            people.Columns.Add("Name");
            people.Rows.Add(text.Contains("&H") ? "<b>" : "Bob");
            var items = new DataTable("Items");
            items.Columns.Add("Item");
            items.Rows.Add("a");
            items.Rows.Add("b");
            var dataSet = new DataSet("Data");
            dataSet.Tables.Add(people);
            dataSet.Tables.Add(items);

            var writer = new StringWriter();
            new Template(text).Process(new DataContext(dataSet), writer);

            Assert.Equal(expected, writer.ToString());
        }

        [Fact]
        public void MathCountsAColumnAsZeroWhereThereIsNoRow()
        {
            var writer = new StringWriter();
            new Template("+{}%Count%+1##").Process(new DataContext(), writer);

            Assert.Equal("1", writer.ToString());
        }
    }
}
