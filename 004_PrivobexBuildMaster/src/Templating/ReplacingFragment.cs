using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;

namespace Privobex.BuildMaster.Templating
{
    /// <summary>
    /// Replaces all value replacements (e.g. %ColumnName%) within the specified range of text.
    /// </summary>
    /// <remarks>
    /// Valid replacements (within BuildMasterServer):
    /// %tablename.columnname[:formatString][&H][&U]%
    /// </remarks>
    public sealed class ReplacingFragment : TemplateFragment
    {
        /// <summary>
        /// The lazy match never spans a %. "%%" matches with an empty expression.
        /// </summary>
        private static readonly Regex ValueReplacement = new Regex(@"%(?<dexp>[^%]*?)%", RegexOptions.Multiline | RegexOptions.Compiled);

        public ReplacingFragment(string text, int startIndex, int length) : base(text, startIndex, length)
        {
        }

        /// <summary>
        /// There should be no child template fragments.
        /// </summary>
        protected override IEnumerable<TemplateFragment> ParseChildren()
        {
            return null;
        }

        /// <summary>
        /// Replaces all the text replacements with their intended value from the specified DataSet collection.
        /// </summary>
        protected override void ExtractContents(DataContext context, TextWriter writer)
        {
            int index = this.StartIndex;
            int endIndex = this.StartIndex + this.Length;

            Match repl = null;
            while (index < endIndex && (repl = ValueReplacement.Match(this.Text, index, endIndex - index)).Success)
            {
                writer.Write(this.Text.Substring(index, repl.Index - index));
                // A null value leaves the placeholder text as written, except that "%%" becomes a
                // single "%".
                writer.Write(Util.Coalesce(ExtractValue(context, repl.Groups["dexp"].Value), repl.Value == "%%" ? "%" : repl.Value));
                index = repl.Index + repl.Length;
            }

            if (index < endIndex)
                writer.Write(this.Text.Substring(index, endIndex - index));
        }

        /// <summary>
        /// Returns a value from the DataSets based on a value replacement expression.
        /// </summary>
        private string ExtractValue(DataContext context, string expr)
        {
            // Many possible configurations of this expression are possible, so we'll start by
            // splitting the expression into three sub-expressions: one that addresses the name
            // of the column, a second that addresses the formatting of the value, and a third
            // that addresses the values that remain after encoding/escaping.
            var options = expr.Split('&');
            // Splits on & first, then on :. The format is the text between the first and second
            // colon.
            var valueExpr = options[0].Split(':');
            string identifier = valueExpr[0];
            string format = valueExpr.Length > 1 ? valueExpr[1] : string.Empty;
            string encoding = (options.Length > 1) ? options[1] : string.Empty;

            // Parse the name of the column addressed by the identifier component of a value replacement.
            var identifierComponents = new Stack<string>(identifier.Split(new char[] { '.' }, 3));
            string columnName = identifierComponents.Pop();
            string tableName = (identifierComponents.Count > 0) ? identifierComponents.Pop() : null;
            string dsName = (identifierComponents.Count > 0) ? identifierComponents.Pop() : null;

            var newContext = new DataContext(context);
            if (!string.IsNullOrEmpty(dsName))
                newContext.DataSetName = dsName;
            if (!string.IsNullOrEmpty(tableName))
                newContext.TableName = tableName;

            var row = newContext.CurrentDataRow;
            if (row == null || !row.Table.Columns.Contains(columnName))
                return null;

            // Formatting or conversion errors return null, which keeps the placeholder in the
            // output.
            try
            {
                string result = HandleCustomUtcDateFormatting(row[columnName], format);

                if(encoding.Contains("H"))
                    return HttpUtility.HtmlEncode(result);
                else if(encoding.Contains("U"))
                    return HttpUtility.UrlEncode(result);
                else
                    return result;
            }
            catch
            {
                return null;
            }
        }
        private static string HandleCustomUtcDateFormatting(object value, string formatExpression)
        {
            // Non-dates use composite formatting. For example, 3.5 with format "N2" gives "3.50".
            if (!(value is DateTime))
                return string.Format("{0" + Util.ConcatNE(":", formatExpression) + "}", value);

            var date = (DateTime)value;
            // A leading Z is stripped and the date is formatted as stored. Any other format
            // converts to local time first.
            if (formatExpression.StartsWith("Z"))
            {
                /* If the format string starts with Z, it's going to be a UTC date, so no conversion is necessary.
                   Custom UTC date time format strings start with Z: http://msdn.microsoft.com/en-us/library/zdtaw1bw.aspx */
                return date.ToString(formatExpression.Substring(1));
            }
            else
            {
                // Otherwise, we'd convert to a local time before formatting.
                return date.ToLocalTime().ToString(formatExpression);
            }
        }
    }
}
