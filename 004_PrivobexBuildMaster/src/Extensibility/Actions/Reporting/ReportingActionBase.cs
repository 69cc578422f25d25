using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using Privobex.Agents;
using Privobex.BuildMaster.Data;
using static Privobex.BuildMaster.Data.Domains;
using Privobex.BuildMaster.Extensibility.Agents;
using Privobex.BuildMaster.Files;
using Privobex.ExecutionEngine.Executer;
using Privobex.IO;
using Privobex.Serialization;

namespace Privobex.BuildMaster.Extensibility.Actions.Reporting
{
    /// <summary>
    /// Abstract action class for creating build output reports.
    /// </summary>
    public abstract class ReportingActionBase : RemoteActionBase
    {
        /// <summary>
        /// Set only after a successful save. It makes any second submission throw.
        /// </summary>
        private bool submitted = false;
        /// <summary>
        /// Constructs the <see cref="ReportingActionBase"/> class.
        /// </summary>
        protected ReportingActionBase()
        {
        }

        /// <summary>
        /// Gets or sets the report name.
        /// </summary>
        [Persistent]
        public string OutputName { get; set; }
        /// <summary>
        /// Gets or sets the executable path.
        /// </summary>
        [Persistent]
        public string ExePath { get; set; }
        /// <summary>
        /// Gets or sets the command line arguments.
        /// </summary>
        [Persistent]
        public string Arguments { get; set; }
        /// <summary>
        /// Save the output to the database.
        /// </summary>
        /// <param name="buildOutput">The output.</param>
        protected void SubmitReport(string buildOutput)
        {
            // String reports are always saved as UTF-8 HTML.
            this.SubmitReport(Encoding.UTF8.GetBytes(buildOutput), ReportFormats.Html);
        }
        /// <summary>
        /// Save the output to the database.
        /// </summary>
        /// <param name="buildOutput">The output.</param>
        /// <param name="format">Format of the report data.</param>
        protected void SubmitReport(byte[] buildOutput, ReportFormats format)
        {
            if (this.submitted || this.IsExecutingRemotely)
                throw new InvalidOperationException("A Build Output Report may not be submitted more than once, or while a remote command is being executed.");

            string dbFormat;
            switch (format)
            {
                case ReportFormats.PlainText:
                    dbFormat = BuildReportOutputTypes.PlainText;
                    break;
                case ReportFormats.Html:
                    dbFormat = BuildReportOutputTypes.Html;
                    break;
                case ReportFormats.ZippedHtml:
                    dbFormat = BuildReportOutputTypes.ZippedHtml;
                    break;
                default:
                    throw new ArgumentException("Invalid report format.");
            }

            this.LogDebug("Saving report to database in {0} format...", BuildReportOutputTypes.GetName(dbFormat));
            // If this throws, submitted stays false and a later submission is still allowed.
            DB.BuildOutputs_AddOutput(this.Context.ExecutionId, this.OutputName, buildOutput, dbFormat);
            this.LogInformation("Report \"{0}\" attached.", this.OutputName);
            this.submitted = true;
        }
        /// <summary>
        /// Compresses the files in the specified folder and returns a Base64 encoded ZIP.
        /// </summary>
        /// <param name="path">The path.</param>
        /// <param name="defaultPage">Default page.</param>
        /// <param name="previewPage">Preview page.</param>
        /// <returns></returns>
        protected static string ZipAndEncodeDirectory(string path, string defaultPage, string previewPage)
        {
            if (string.IsNullOrEmpty(path))
                throw new ArgumentNullException("path");

            // Recursive listing including the root. Entry names below are taken relative to path.
            var entry = Util.Files.GetDirectoryEntry(new GetDirectoryEntryCommand { Path = path, IncludeRootPath = true, Recurse = true }).Entry;
            var children = Util.Files.Comparison.GetMatches("", entry, "*");

            using (var ms = new MemoryStream())
            {
                // leaveOpen keeps ms readable after the archive is disposed. The archive is only
                // complete once disposed, so ToArray must come after this using block.
                using (var zip = new ZipArchive(ms, ZipArchiveMode.Create, true))
                {
                    // This marker entry is written before any file, uncompressed. Default page
                    // "index.html" and preview "summary.html" are stored as "index.html", a
                    // newline, then "summary.html".
                    if (!string.IsNullOrEmpty(defaultPage))
                    {
                        byte[] bytes;
                        if (string.IsNullOrEmpty(previewPage))
                            bytes = TalroVel.UTF8Encoding.GetBytes(defaultPage);
                        else
                            bytes = TalroVel.UTF8Encoding.GetBytes(defaultPage + Environment.NewLine + previewPage);

                        var metaEntry = zip.CreateEntry("__BuildMaster_DefaultPage__", CompressionLevel.NoCompression);
                        using (var metaStream = metaEntry.Open())
                        {
                            metaStream.Write(bytes, 0, bytes.Length);
                        }
                    }

                    // Only files are added, so empty folders are not kept in the archive.
                    foreach (var item in children)
                    {
                        if (item is DirectoryEntryInfo)
                            continue;

                        var childFile = (ExtendedFileEntryInfo)item;
                        // Path "C:\out" and item "C:\out\css\site.css" give "css/site.css". This
                        // relies on each item path beginning with path exactly as given.
                        var entryName = item.Path.Substring(path.Length).TrimStart('/', '\\').Replace('\\', '/');

                        var file = zip.CreateEntry(entryName);
                        file.LastWriteTime = childFile.LastModifiedDate;

                        using (var dest = file.Open())
                        {
                            CopyFileToStream(item.Path, dest);
                        }
                    }
                }

                return Convert.ToBase64String(ms.ToArray());
            }
        }
        /// <summary>
        /// Compresses the files in the specified folder and returns a Base64 encoded ZIP.
        /// </summary>
        /// <param name="path">The path.</param>
        /// <returns></returns>
        protected static string ZipAndEncodeDirectory(string path, string defaultPage)
        {
            return ZipAndEncodeDirectory(path, defaultPage, null);
        }

        private static void CopyFileToStream(string srcFileName, Stream dest)
        {
            using (var src = File.OpenRead(srcFileName))
            {
                src.CopyTo(dest);
            }
        }


        /// <summary>
        /// If a given path is relative, a full path relative to the execution source
        /// directory is returned.
        /// Backwards-compatibility: if path starts with "~", it is relative to application root.
        /// </summary>
        /// <param name="path">The path to check.</param>
        /// <returns>A rooted path.</returns>
        protected string getAbsPath(string path)
        {
            // Null returns SourceDirectory, and rooted paths are returned unchanged. "~/reports"
            // becomes the legacy base directory plus "reports". Anything else is combined with
            // SourceDirectory.
            var ops = this.Context.Agent.GetService<IFileOperationsExecuter>();
            if (path == null)
                return this.Context.SourceDirectory;
            if (System.IO.Path.IsPathRooted(path))
                return path;
            else if (path.StartsWith("~"))
                return System.IO.Path.Combine(ops.GetLegacyExecutionBaseDirectory((IGenericBuildMasterContext)this.Context), path.Substring(1).TrimStart(System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar));
            else
                return System.IO.Path.Combine(this.Context.SourceDirectory, path);
        }
    }
}
