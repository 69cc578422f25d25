/*
 * Lists the three output formats a report action can produce.
 */
namespace Privobex.BuildMaster.Extensibility.Actions.Reporting
{
    public enum ReportFormats
    {
        Html,
        ZippedHtml,
        PlainText
    }
}
