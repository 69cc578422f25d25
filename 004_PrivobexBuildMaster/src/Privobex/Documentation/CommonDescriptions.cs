/*
 * Holds shared help text for operation and action arguments as public string constants, so many
 * arguments can reuse one wording. Because they are const, their text is compiled into each
 * assembly that reads them, and a change to the text only shows after those assemblies are
 * rebuilt.
 */
namespace Privobex.Documentation
{
    /// <summary>
    /// Contains descriptions of commonly-used operation- and action- arguments.
    /// </summary>
    public static class CommonDescriptions
    {
        /// <summary>
        /// MaskingHelp, IncludeMask and ExcludeMask embed HTML anchor elements, so a consumer that
        /// shows them as plain text will display the tags literally.
        /// </summary>
        public const string MaskingHelp = "See <a href=\"http://vendor.example/support/kb/1119\" target=\"_blank\">KB#1119</a> to learn more about masking syntax.";
        public const string SourceDirectory = "The source directory used for the operation. The default is the working directory of the agent.";
        public const string TargetDirectory = "The directory of the operation's output.";
        public const string IncludeMask = "Specifies the files to include for the operation. The default is *. To learn more about masking, visit the <a href=\"#\">Masking documentation</a>.";
        public const string ExcludeMask = "Specifies the files to exclude for the operation. To learn more about masking, visit the <a href=\"#\">Masking documentation</a>.";
        /// <summary>
        /// VerboseLogging, Overwrite and Exists state their defaults inside the text, so changing
        /// one of those argument defaults also means changing its wording here.
        /// </summary>
        public const string VerboseLogging = "When set to true, the operation will write to the logs more aggressively than normal. The default is false.";
        public const string Overwrite = "When set to true, instructs the operation to overwrite target files. The default is false.";
        public const string Key = "The configuration key name represented by the ensuring operation.";
        public const string ExpectedValue = "The expected value used by the ensuring operation that causes the Configure operation to run if it does not match the value returned from the Collect phase.";
        public const string Exists = "Determines whether the configuration described by the ensuring operation should exist on the server. The default value is true. Ensuring operations with this value set to false will cause the object to be removed from the server.";
        public const string Credentials = "The name of the credentials to use for this operation. If credentials are not unique solely by name in the system, they must be fully qualified with the scope resolution operator (i.e. ::).";
    }
}
