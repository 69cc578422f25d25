/*
 * Provides the shared steps for actions that write a stored configuration file instance to disk
 * through the agent. Execute runs a fixed sequence: find the file's ID by name, load the version
 * for the configured instance and current release, and check that it is active and non-empty. It
 * then builds the bytes, replacing execution-time variables if asked, computes the target path,
 * and stops if the disk already holds those bytes. Otherwise it writes the file and records the
 * deployment. Each step is virtual, and a step that returns null or false ends the run after
 * logging why. When a saved action carries a ConfigurationFileId, that file's path is looked up
 * and used as ConfigurationFileName.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Privobex.BuildMaster.Data;
using static Privobex.BuildMaster.Data.Tables;
using Privobex.BuildMaster.Extensibility.Actions;
using Privobex.BuildMaster.Extensibility.Agents;
using Privobex.BuildMaster.Extensibility.Variables;
using Privobex.Diagnostics;
using Privobex.Documentation;

namespace Privobex.BuildMaster.Extensibility.Actions.Configuration
{
    /// <summary>
    /// Base class for actions that deploy configurations.
    /// </summary>
    public abstract class DeployConfigurationFileActionBase : AgentBasedActionBase, IMissingPersistentPropertyHandler
    {
        protected DeployConfigurationFileActionBase()
        {
        }

        /// <summary>
        /// Matched case-insensitively against each stored file's FilePath_Text. It is also used as
        /// the title in the short description.
        /// </summary>
        [Persistent]
        public string ConfigurationFileName { get; set; }
        [Persistent]
        public string InstanceName { get; set; }
        [Persistent]
        public bool ApplyExecutionTimeVariables { get; set; }
        /// <summary>
        /// When set, this is offered ahead of the stored file path when building the target path.
        /// </summary>
        [Persistent]
        public string CustomFileName { get; set; }

        public override ExtendedRichDescription GetActionDescription()
        {
            // The long description names the directory first, then the custom name if set, then
            // the variable note if enabled.
            var longDescription = new RichDescription("to ", new DirectoryHilite(this.OverriddenSourceDirectory));

            if (!string.IsNullOrEmpty(this.CustomFileName))
                longDescription.AppendContent(" as ", new Hilite(CustomFileName));

            if (this.ApplyExecutionTimeVariables)
                longDescription.AppendContent(" after applying execution-time variables");

            return new ExtendedRichDescription(
                new RichDescription(
                    "Deploy ",
                    new Hilite(this.ConfigurationFileName),
                    " (",
                    new Hilite(this.InstanceName),
                    ")"
                ),
                longDescription
            );
        }

        protected override void Execute()
        {
            int? fileId = this.FindConfigurationFile(this.ConfigurationFileName);
            if (!fileId.HasValue)
                return;

            var file = this.LoadConfigFile(fileId.Value, this.InstanceName, this.Context.ReleaseNumber);
            if (file == null)
                return;

            if (!this.VerifyActiveAndNotEmpty(file, MessageLevel.Error))
                return;

            byte[] contents = this.GetConfigurationFileContents(file, this.Context.ReleaseNumber);
            string path = this.GetFullConfigurationFilePath(file);
            // Stopping here skips both the write and the audit record when the target already
            // matches byte for byte.
            if (!this.HasConfigurationFileChanged(path, contents))
                return;

            this.DeployConfigurationFile(file, path, contents);
            this.RecordDeployment(file, path);

            this.LogInformation("Configuration file deployed.");
        }
        /// <summary>
        /// Locates the specified configuration file and returns its ID.
        /// </summary>
        protected virtual int? FindConfigurationFile(string configurationFileName)
        {
            // A blank name is a precondition failure and throws, unlike a name with no match,
            // which only logs and returns null.
            if (string.IsNullOrWhiteSpace(configurationFileName))
                throw new ArgumentNullException("configurationFileName");

            this.LogDebug("Looking up configuration file \"{0}\"...", configurationFileName);

            // Only files of the current application are fetched. The 0/1 sort key ranks a match
            // for this deployable first, and LINQ's OrderBy is stable, so ties keep query order.
            // For example, with matches for deployables 3 and 7 while deployable 7 runs, the one
            // for 7 wins.
            var file = StoredProcs.ConfigurationFiles_GetConfigurationFiles(this.Context.ApplicationId, null, "N")
                .Execute()
                .Where(c => string.Equals(configurationFileName, c.FilePath_Text, StringComparison.OrdinalIgnoreCase))
                .OrderBy(c => c.Deployable_Id == this.Context.DeployableId ? 0 : 1) // deployable-specific configuration files take priority over those available to all...
                .FirstOrDefault();

            if (file == null)
            {
                this.LogError("Configuration file not found.");
                return null;
            }

            return file.ConfigurationFile_Id;
        }
        /// <summary>
        /// Loads the specified configuration file instance.
        /// </summary>
        protected virtual ConfigurationFileVersions_Extended LoadConfigFile(int configurationFileId, string instanceName, string releaseNumber)
        {
            if (string.IsNullOrWhiteSpace(instanceName))
                throw new ArgumentNullException("instanceName");
            if (string.IsNullOrWhiteSpace("releaseNumber"))
                throw new ArgumentNullException("releaseNumber");
            if (configurationFileId <= 0)
                throw new ArgumentException("Invalid configuration file ID.");

            this.LogDebug("Loading configuration file...");

            // Only the first row returned for this file, instance and release is used; any further
            // rows are ignored.
            var file = StoredProcs.ConfigurationFiles_GetConfigurationFileVersion(configurationFileId, instanceName, null, releaseNumber).Execute().FirstOrDefault();
            if (file == null)
            {
                this.LogError("There is no configuration file associated with release {0}. When editing a configuration file instance, make sure to specify the current release ({0}) or an older release during save if you would like it to be deployed with this release.", releaseNumber);
                return null;
            }
            // A file ID resolved elsewhere could belong to another application, so the loaded
            // row's application must equal the running one.
            if (file.Application_Id != this.Context.ApplicationId)
            {
                this.LogError("The application (ID={0}) for this configuration file does not match the current application (ID={1})", file.Application_Id, this.Context.ApplicationId);
                return null;
            }

            return file;
        }
        /// <summary>
        /// Verifies that a specified file is active and is not empty.
        /// Returns true if file should be deployed; otherwise false.
        /// </summary>
        protected virtual bool VerifyActiveAndNotEmpty(ConfigurationFileVersions_Extended configurationFile, MessageLevel logLevel)
        {
            if (configurationFile == null)
                throw new ArgumentNullException("configurationFile");

            // Only the exact value "Y" counts as active. Any other value, including null or
            // lowercase "y", blocks deployment.
            if (configurationFile.Active_Indicator != "Y")
            {
                this.Log(logLevel, string.Format("{0} is inactive and will not be deployed.", configurationFile.FilePath_Text));
                return false;
            }

            if (configurationFile.File_Bytes == null || configurationFile.File_Bytes.Length == 0)
            {
                this.Log(logLevel, string.Format("{0} is empty and will not be deployed.", configurationFile.FilePath_Text));
                return false;
            }

            return true;
        }
        /// <summary>
        /// Gets contents of the configuration file, applying execution-time variables if specified.
        /// </summary>
        protected virtual byte[] GetConfigurationFileContents(ConfigurationFileVersions_Extended configurationFile, string releaseNumber)
        {
            if (configurationFile == null)
                throw new ArgumentNullException("configurationFile");
            if (string.IsNullOrWhiteSpace(releaseNumber))
                throw new ArgumentNullException("releaseNumber");

            // The application row supplies VariableSupport_Code for parsing variables. First
            // throws if the query returns no application.
            Applications_Extended application = StoredProcs.Applications_GetApplication(this.Context.ApplicationId).Execute().Applications_Extended.First();

            // The raw bytes for this release and server come from the shared helper, which is
            // given LogDebug for its messages.
            byte[] fileContents = Util.ConfigurationFiles.GetConfigurationFileContents(configurationFile, releaseNumber, this.Context.ServerId, this.LogDebug);

            if (this.ApplyExecutionTimeVariables)
            {
                // The bytes are decoded as UTF-8, parsed and evaluated, then encoded as UTF-8
                // again. As a result, the deployed file is UTF-8 text whenever variables are
                // applied.
                string fileContentsString = Encoding.UTF8.GetString(fileContents);
                var fileContentsExpression = VariableExpressionTree.Parse(fileContentsString, application.VariableSupport_Code);
                // The evaluation context is built by reflection from a type name in the
                // BuildMaster assembly and receives the action context and its variables. If the
                // type cannot be loaded, Type.GetType returns null and CreateInstance throws.
                var evalContext = (IVariableEvaluationContext)Activator.CreateInstance(Type.GetType("Privobex.BuildMaster.Variables.StandardVariableEvaluationContext,BuildMaster"), this.Context, this.Context.Variables);
                fileContentsString = fileContentsExpression.Evaluate(evalContext);
                fileContents = Encoding.UTF8.GetBytes(fileContentsString);
            }

            return fileContents;
        }
        /// <summary>
        /// Writes the specified configuration file instance to disk.
        /// </summary>
        protected virtual void DeployConfigurationFile(ConfigurationFileVersions_Extended configurationFile, string filePath, byte[] fileContents)
        {
            if (configurationFile == null)
                throw new ArgumentNullException("configurationFile");
            if (string.IsNullOrWhiteSpace(filePath))
                throw new ArgumentNullException("filePath");

            this.LogInformation("Deploying {0} version {1} to {2}...", configurationFile.FilePath_Text, configurationFile.Version_Number, filePath);
            // Null contents are written as an empty file rather than passed through as null.
            this.Context.Agent.GetService<IFileOperationsExecuter>().WriteFileBytes(filePath, fileContents ?? new byte[0]);
        }
        /// <summary>
        /// Returns the fully-qualified path for saving the specified configuration file.
        /// </summary>
        protected virtual string GetFullConfigurationFilePath(ConfigurationFileVersions_Extended configurationFile)
        {
            if (configurationFile == null)
                throw new ArgumentNullException("configurationFile");

            var agentOps = this.Context.Agent.GetService<IFileOperationsExecuter>();
            // The path is joined by the agent's file service, not by Path.Combine. The custom
            // name, or else the stored file path, is appended to the context's source directory.
            return agentOps.CombinePath(this.Context.SourceDirectory, Util.CoalesceStr(this.CustomFileName, configurationFile.FilePath_Text));
        }
        /// <summary>
        /// Compares an existing configuration file on disk with the specified contents and returns a value indicating whether they differ.
        /// </summary>
        protected virtual bool HasConfigurationFileChanged(string filePath, byte[] fileContents)
        {
            if (string.IsNullOrWhiteSpace(filePath))
                throw new ArgumentNullException("filePath");

            var agentOps = this.Context.Agent.GetService<IFileOperationsExecuter>();

            try
            {
                using (var stream = agentOps.OpenFile(filePath, FileMode.Open, FileAccess.Read))
                {
                    // A length mismatch proves a change without reading any bytes.
                    if (stream.Length != fileContents.Length)
                        return true;

                    // compare bytes...
                    byte[] buffer = new byte[4096];
                    // totalRead is the offset into fileContents that matches the start of the
                    // current buffer. For example, a 5000-byte file compares indexes 0–4095 on the
                    // first read and 4096–4999 on the second, even if a read returns fewer bytes
                    // than requested.
                    int read, totalRead = 0;
                    read = stream.Read(buffer, 0, buffer.Length);

                    while (read > 0)
                    {
                        for (int i = 0; i < read; i++)
                        {
                            if (buffer[i] != fileContents[totalRead + i])
                                return true;
                        }

                        totalRead += read;
                        read = stream.Read(buffer, 0, buffer.Length);
                    }
                }

                // Reached only when the lengths are equal and every byte matched.
                this.LogDebug("Configuration file has not changed; will not deploy.");
                return false;
            }
            catch
            {
                // it means we couldn't open the file...
                return true;
            }
        }
        /// <summary>
        /// Records an audit entry of the configuration file deployment.
        /// </summary>
        protected virtual void RecordDeployment(ConfigurationFileVersions_Extended configurationFile, string filePath)
        {
            if (configurationFile == null)
                throw new ArgumentNullException("configurationFile");
            if (string.IsNullOrWhiteSpace(filePath))
                throw new ArgumentNullException("filePath");

            this.LogDebug("Recording configuration file deployment...");

            // The audit row stores the execution, file ID, instance, version, server and the final
            // path actually written. Null is passed as the first argument.
            StoredProcs.ConfigurationFiles_DeployConfigurationFile(null, this.Context.ExecutionId, configurationFile.ConfigurationFile_Id, configurationFile.Instance_Name, configurationFile.Version_Number, this.Context.ServerId, filePath).Execute();
        }

        public virtual void OnDeserializedMissingProperties(IDictionary<string, string> missingProperties)
        {
            // A missing key yields null from GetValueOrDefault. Only a parsed ID above zero
            // triggers a lookup, and the first returned file's FilePath_Text replaces
            // ConfigurationFileName.
            int id = TalroVel.Util.Int.ParseZ(missingProperties.GetValueOrDefault("ConfigurationFileId"));
            if (id > 0)
                this.ConfigurationFileName = StoredProcs.ConfigurationFiles_GetConfigurationFile(id, null).Execute().ConfigurationFiles_Extended.First().FilePath_Text;
        }
    }
}
