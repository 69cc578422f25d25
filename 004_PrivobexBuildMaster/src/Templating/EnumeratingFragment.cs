using System;
using System.IO;

namespace Privobex.BuildMaster.Templating
{
    /// <summary>
    /// Iterates through each row of a DataTable, running a text fragment on each one.
    /// </summary>
    public sealed class EnumeratingFragment : BlockTemplateFragment
    {
        public EnumeratingFragment(string text, int startIndex, int length, string enumerationExpression) : base(text, startIndex, length, enumerationExpression)
        {
        }

        protected override void ExtractContents(DataContext context, TextWriter writer)
        {
            // Splits at the first dot only. "a.b.c" gives data set "a" and table "b.c", while "t"
            // alone names a table.
            var tr = this.BlockExpression.Split(new char[] { '.' }, 2);
            string tableExpr = tr.Length == 2 ? tr[1] : tr[0];
            string dataSetExpr = (tr.Length == 2) ? tr[0] : string.Empty;
            
            // Limit the context to the enumerated table.
            var newContext = new DataContext(context);
            if (!string.IsNullOrEmpty(tableExpr))
                newContext.TableName = tableExpr;
            if (!string.IsNullOrEmpty(dataSetExpr))
                newContext.DataSetName = dataSetExpr;

            // Then foreach through its rows and render our fragment with each row.
            var table = newContext.CurrentDataTable;
            if (table != null)
            {
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    // The row index must be set before each render so placeholders inside read row
                    // i.
                    newContext.DataRowIndex = i;
                    base.ExtractContents(newContext, writer);
                }
            }
            else
            {
                // With no table, the block renders once against the unchanged row selection.
                base.ExtractContents(newContext, writer);
            }
        }
    }
}
