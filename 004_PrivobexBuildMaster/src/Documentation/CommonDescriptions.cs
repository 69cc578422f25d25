/*
 * Holds fixed description strings that operation properties share: source and target directories,
 * include and exclude masks, verbose logging, overwriting, and the key, expected value and
 * existence settings of ensuring operations.
 */
using System.Linq;

namespace Privobex.BuildMaster.Documentation
{
    /// <summary>
    /// All members are const strings, so their text is copied into every caller at compile time,
    /// and an edit takes effect only after the callers are rebuilt.
    /// </summary>
    public static class CommonDescriptions
    {
        public const string SourceDirectory = "The source directory used for the operation. The default is the working directory of the agent.";
        public const string TargetDirectory = "The directory of the operation's output.";
        /// <summary>
        /// IncludeMask and ExcludeMask embed an HTML anchor element, so any code that displays
        /// these two strings receives markup rather than plain text.
        /// </summary>
        public const string IncludeMask = "Specifies the files to include for the operation. The default is *. To learn more about masking, visit the <a href=\"#\">Masking documentation</a>.";
        public const string ExcludeMask = "Specifies the files to exclude for the operation. To learn more about masking, visit the <a href=\"#\">Masking documentation</a>.";
        public const string VerboseLogging = "When set to true, the operation will write to the logs more aggressively than normal. The default is false.";
        public const string Overwrite = "When set to true, instructs the operation to overwrite target files. The default is false.";
        public const string Key = "The configuration key name represented by the ensuring operation.";
        public const string ExpectedValue = "The expected value used by the ensuring operation that causes the Configure operation to run if it does not match the value returned from the Collect phase.";
        public const string Exists = "Determines whether the configuration described by the ensuring operation should exist on the server. The default value is true. Ensuring operations with this value set to false will cause the object to be removed from the server.";
    }
}
