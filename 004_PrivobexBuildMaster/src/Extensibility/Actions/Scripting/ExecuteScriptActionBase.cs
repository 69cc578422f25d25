/*
 * Runs a TScriptType script for an action, either on the local side or through the base class's
 * remote-command path. ScriptMode decides what the persisted ScriptData string holds: a library
 * script id as text, a file name, or script text as UTF-8 Base64. The ScriptId, ScriptFileName and
 * ScriptText properties read and write it and set the mode. Execute resolves library scripts and
 * their variables, then sends a RunScript command or, when UseProxy is false, calls
 * ExecuteScriptInternal directly. ExecuteScript then runs the built context and waits for
 * completion, cancellation or timeout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Threading;
using Privobex.BuildMaster.Data;
using static Privobex.BuildMaster.Data.Domains;
using Privobex.BuildMaster.Extensibility.Agents;
using Privobex.BuildMaster.Extensibility.Scripting;
using Privobex.BuildMaster.Extensibility.Variables;
using Privobex.Diagnostics;
using Privobex.ExecutionEngine;
using Privobex.ExecutionEngine.Executer;
using Privobex.IO;
using Privobex.Serialization;

namespace Privobex.BuildMaster.Extensibility.Actions.Scripting
{
    /// <summary>
    /// Abstract action class for executing scripts on a remote agent.
    /// </summary>
    /// <typeparam name="TScriptType">Type of script type associated with this action.</typeparam>
    public abstract class ExecuteScriptActionBase<TScriptType> : RemoteActionBase, IActionNameProvider, IPreprocessPersistence
        where TScriptType : ScriptTypeBase, new()
    {
        /// <summary>
        /// Constructs the <see cref="ExecuteScriptActionBase{TScriptType}"/> class.
        /// </summary>
        protected ExecuteScriptActionBase()
        {
        }

        /// <summary>
        /// Gets or sets the script mode.
        /// </summary>
        [Persistent]
        public ScriptActionMode ScriptMode { get; set; }
        /// <summary>
        /// Gets or sets the script identifier.
        /// </summary>
        [Persistent]
        public string ScriptData { get; set; }
        /// <summary>
        /// Gets or sets the dictionary of script variable values.
        /// </summary>
        [Persistent(CustomSerializer = typeof(ScriptArgumentConverter))]
        [CustomVariableReplacer(typeof(ScriptArgumentConverter))]
        public IDictionary<string, string> VariableValues { get; set; }
        /// <summary>
        /// Gets or sets the dictionary of script parameter values.
        /// </summary>
        [Persistent(CustomSerializer = typeof(ScriptArgumentConverter))]
        [CustomVariableReplacer(typeof(ScriptArgumentConverter))]
        public IDictionary<string, string> ParameterValues { get; set; }
        /// <summary>
        /// Gets or sets whether to log results.
        /// </summary>
        [Persistent]
        public bool LogResults { get; set; }
        /// <summary>
        /// Returns the name of the action. If a script is associated with this
        /// action, the name of that script is used in place of the action's display
        /// name.
        /// </summary>
        public virtual string ActionName
        {
            get
            {
                // In library mode the stored script's name is preferred, with the script type's
                // display name appended in parentheses when the type has one.
                if (this.ScriptMode == ScriptActionMode.Library)
                {
                    var scriptInfo = DB.Scripts_GetScript(this.ScriptId).Scripts_Extended.FirstOrDefault();
                    if (scriptInfo != null)
                    {
                        var nameAttribute = typeof(TScriptType).GetCustomAttribute<DisplayNameAttribute>();
                        if (nameAttribute != null)
                            return scriptInfo.Script_Name + " (" + nameAttribute.DisplayName + ")";
                        else
                            return scriptInfo.Script_Name;
                    }
                }

                // Falls back to the concrete action's display name, then to an empty string when
                // neither source applies.
                var displayAttribute = this.GetType().GetCustomAttribute<DisplayNameAttribute>();
                if (displayAttribute != null)
                    return displayAttribute.DisplayName;
                return string.Empty;
            }
        }
        /// <summary>
        /// Gets or sets the persisted ScriptId.
        /// </summary>
        public Int32? ScriptId
        {
            get
            {
                // Only library mode stores an id in ScriptData, so other modes report no id.
                if (this.ScriptMode != ScriptActionMode.Library)
                    return null;
                else
                    return AH.ParseInt(this.ScriptData);
            }
            set
            {
                // A null id is stored as "0" because GetValueOrDefault yields zero; setting any of
                // these three properties also switches ScriptMode.
                this.ScriptData = value.GetValueOrDefault().ToString();
                this.ScriptMode = ScriptActionMode.Library;
            }
        }
        /// <summary>
        /// Gets or sets the script filename.
        /// </summary>
        public string ScriptFileName
        {
            get
            {
                if (ScriptMode != ScriptActionMode.FileName)
                    return null;
                else
                    return this.ScriptData;
            }
            set
            {
                this.ScriptData = value;
                this.ScriptMode = ScriptActionMode.FileName;
            }
        }
        /// <summary>
        /// Gets or sets the script text.
        /// </summary>
        public string ScriptText
        {
            get
            {
                // Direct mode stores the text as Base64 of its UTF-8 bytes, so each read decodes
                // it.
                if (ScriptMode != ScriptActionMode.Direct || ScriptData == null)
                    return null;
                else
                    return Encoding.UTF8.GetString(Convert.FromBase64String(this.ScriptData));
            }
            set
            {
                // Null is kept as null rather than encoded, so the getter can report that there is
                // no text.
                if (value != null)
                    this.ScriptData = Convert.ToBase64String(Encoding.UTF8.GetBytes(value));
                else
                    this.ScriptData = null;

                this.ScriptMode = ScriptActionMode.Direct;
            }
        }

        /// <summary>
        /// Gets whether to use the BuildMaster proxy engine when executing remote actions
        /// Note that when false, agent connectivity must be setup manually.
        /// </summary>
        public virtual bool UseProxy => true;

        /// <summary>
        /// Returns a human-readable string representation of this action's configuration.
        /// </summary>
        /// <returns>String representation of the action's configuration.</returns>
        public override string ToString()
        {
            // Library mode lists parameters as "Name: value" pairs, and direct mode shows at most
            // 50 characters: a 60-character script prints its first 50 followed by "...".
            return AH.Switch<ScriptActionMode, string>(this.ScriptMode)
                .Case(ScriptActionMode.Library, () => string.Join(", ", (this.ParameterValues ?? Enumerable.Empty<KeyValuePair<string, string>>()).Select(p => p.Key + ": " + p.Value)))
                .Case(ScriptActionMode.FileName, () => "Execute " + this.ScriptFileName)
                .Case(ScriptActionMode.Direct, () => {
                    var text = this.ScriptText ?? string.Empty;
                    if (text.Length > 50)
                        text = text.Substring(0, 50) + "...";
                    return "Execute \"" + text + "\"";
                })
                .Default(string.Empty)
                .End();
        }
        /// <summary>
        /// Executes the remote portion of this action.
        /// </summary>
        protected override void Execute()
        {
            bool useProxy = this.UseProxy;

            if (this.ScriptMode == ScriptActionMode.Library)
            {
                // The first extended row is treated as the latest version; a missing row or one
                // with no version number ends the action after logging, without throwing.
                var scriptInfo = DB.Scripts_GetScript(this.ScriptId);
                var latestVersion = scriptInfo.Scripts_Extended.FirstOrDefault();
                if (latestVersion == null)
                {
                    this.LogError($"Script (id={this.ScriptId}) not found. This probably means that the script used by this action has been deleted.");
                    return;
                }

                if (!latestVersion.LatestVersion_Number.HasValue)
                {
                    this.LogWarning("Script " + latestVersion.Script_Name + " does not have any versions.");
                    return;
                }

                this.LogDebug($"Executing {latestVersion.Script_Name} v{latestVersion.LatestVersion_Number}...");

                // Each script variable's expression is evaluated against the current context and
                // written into VariableValues, overwriting any value of the same name.
                if (scriptInfo.ScriptVariables.Any())
                {
                    if (this.VariableValues == null)
                        this.VariableValues = new Dictionary<string, string>();

                    this.LogDebug("Evaluating ambient variables...");
                    var context = Util.Variables.CreateStandardContext((IGenericBuildMasterContext)this.Context, this.Context.Variables);
                    foreach (var variable in scriptInfo.ScriptVariables)
                    {
                        var value = VariableExpressionTree.Parse(variable.Value_Text, VariableSupportCodes.New).Evaluate(context);
                        this.VariableValues[variable.ScriptVariable_Name] = value;
                    }
                }

                // The script bytes travel to the executing side as one Base64 argument, which
                // ProcessRemoteCommand decodes back to bytes.
                if (useProxy)
                {
                    this.ExecuteRemoteCommand("RunScript", Convert.ToBase64String(latestVersion.LatestVersion_Bytes));
                }
                else
                {
                    this.ExecuteScriptInternal(latestVersion.LatestVersion_Bytes);
                }
            }
            else
            {
                // File and direct modes send no argument because the executing side reads the
                // script source from ScriptData.
                if (useProxy)
                {
                    this.ExecuteRemoteCommand("RunScript");
                }
                else
                {
                    this.ExecuteScriptInternal(null);
                }
            }
        }

        protected internal override string ProcessRemoteCommand(string name, string[] args)
        {
            // Execute only ever sends RunScript, so any other command name is rejected.
            if (name != "RunScript")
                throw new ArgumentException("Invalid command.");

            if (this.ScriptMode == ScriptActionMode.Library)
            {
                this.ExecuteScriptInternal(Convert.FromBase64String(args[0]));
            }
            else
            {
                this.ExecuteScriptInternal(null);
            }

            return null;
        }

        /// <summary>
        /// Executes the script with the execution context information.
        /// </summary>
        /// <param name="scriptContext">The script execution context.</param>
        /// <exception cref="ArgumentNullException">scriptContext</exception>
        /// <exception cref="ActionCanceledException">The task was cancelled by task execution framework.</exception>
        /// <exception cref="ActionTimeoutException">The task exceeded the time specified in Timeout.</exception>
        /// <exception cref="InvalidOperationException">$ExecuteScript returned null.</exception>
        protected virtual void ExecuteScript(ScriptExecutionContext scriptContext)
        {
            if (scriptContext == null)
                throw new ArgumentNullException(nameof(scriptContext));

            var scriptType = new TScriptType();
            using (var scriptExecutor = scriptType.ExecuteScript(scriptContext))
            {
                // The using block disposes the executor on every path, including the exceptions
                // thrown below.
                if (scriptExecutor == null)
                    throw new InvalidOperationException("$ExecuteScript returned null.");

                scriptExecutor.LogReceived += this.Script_LogReceived;
                scriptExecutor.Start();

                // Waits on the script and the action's cancellation token together. Timeout is in
                // seconds, so 30 becomes 30000 ms, and zero or less waits indefinitely. WaitAny
                // returns 0 when the script ends, 1 on cancellation, or WaitTimeout.
                int result = WaitHandle.WaitAny(
                    new[] { scriptExecutor.WaitHandle, this.Context.CancellationToken.WaitHandle },
                    (this.Timeout > 0) ? (this.Timeout * 1000) : -1
                );

                if (result == WaitHandle.WaitTimeout)
                {
                    // A false result logs a warning and waits for the script to end, and a true
                    // result waits and then throws. A null result skips both the wait and the
                    // exception.
                    var cancelResult = scriptExecutor.Cancel();
                    if (cancelResult.HasValue)
                    {
                        if (cancelResult == false)
                            this.LogWarning("Script timed out but cancellation is not supported for this script. Waiting for script to complete...");

                        scriptExecutor.WaitHandle.WaitOne();

                        if (cancelResult == true)
                            throw new ActionTimeoutException();
                    }
                }
                else if (result == 1)
                {
                    // Handled like the timeout case, but a confirmed cancel throws
                    // ActionCanceledException.
                    var cancelResult = scriptExecutor.Cancel();
                    if (cancelResult.HasValue)
                    {
                        if (cancelResult == false)
                            this.LogWarning("Cancellation was requested but is not supported for this script. Waiting for script to complete...");

                        scriptExecutor.WaitHandle.WaitOne();

                        if (cancelResult == true)
                            throw new ActionCanceledException();
                    }
                }

                // Detaching the handler stops further script output from being forwarded to this
                // action's log.
                scriptExecutor.LogReceived -= this.Script_LogReceived;

                if (!string.IsNullOrEmpty(scriptExecutor.Result))
                    this.LogInformation("Script returned: " + scriptExecutor.Result);

                // Succeeded is nullable; when it is null neither completion message is logged.
                if (scriptExecutor.Succeeded == true)
                    this.LogInformation("Script completed.");
                else if (scriptExecutor.Succeeded == false)
                    this.LogError("Script failed.");
            }
        }

        /// <summary>
        /// Library mode uses the bytes passed in, file mode combines the source directory with the
        /// file name, and direct mode decodes ScriptData, so scriptData is ignored outside library
        /// mode.
        /// </summary>
        private void ExecuteScriptInternal(byte[] scriptData)
        {
            // prepare processor
            ScriptExecutionContext scriptContext = AH.Switch<ScriptActionMode, ScriptExecutionContext>(this.ScriptMode)
                .Case(ScriptActionMode.Library, () => new ScriptExecutionContext(scriptData, VariableValues, ParameterValues))
                .Case(ScriptActionMode.FileName, () => new ScriptExecutionContext(PathEx.Combine(Context.SourceDirectory, ScriptFileName), VariableValues, ParameterValues))
                .Case(ScriptActionMode.Direct, () => new ScriptExecutionContext(Convert.FromBase64String(ScriptData), VariableValues, ParameterValues))
                .End();

            // The context's working directory is the action's source directory, the same base that
            // file mode resolves the script path against.
            scriptContext.Agent = Context.Agent;
            scriptContext.TempDirectory = Context.TempDirectory;
            scriptContext.WorkingDirectory = Context.SourceDirectory;

            // execute the script
            this.ExecuteScript(scriptContext);
        }

        private void Script_LogReceived(object sender, LogReceivedEventArgs e)
        {
            this.Log(e.LogLevel, e.Message);
        }

        /// <summary>
        /// Decodes direct-mode script text to plain text before variable replacement, so
        /// replacement acts on the script itself rather than on its Base64 form.
        /// </summary>
        void IPreprocessPersistence.BeforeVariablesReplaced()
        {
            if (this.ScriptMode == ScriptActionMode.Direct && !string.IsNullOrEmpty(this.ScriptData))
                this.ScriptData = Encoding.UTF8.GetString(Convert.FromBase64String(this.ScriptData));
        }

        /// <summary>
        /// Re-encodes after replacement, restoring the Base64 form that ScriptText and
        /// ExecuteScriptInternal decode; without this pairing ScriptData would be left as plain
        /// text.
        /// </summary>
        void IPreprocessPersistence.AfterVariablesReplaced()
        {
            if (this.ScriptMode == ScriptActionMode.Direct && this.ScriptData != null)
                this.ScriptData = Convert.ToBase64String(Encoding.UTF8.GetBytes(this.ScriptData));
        }
    }
}
