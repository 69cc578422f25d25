#pragma warning disable 0419

using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Threading;
using Privobex.BuildMaster.Extensibility.Configurers.Extension;
using Privobex.Diagnostics;
using Privobex.Documentation;
using Privobex.Serialization;
namespace Privobex.BuildMaster.Extensibility.Actions
{
    /// <summary>
    /// Defines the base class for all actions.
    /// </summary>
    [SlimSerializable]
    public abstract class ActionBase : ILogger
    {
        /// <summary>
        /// In seconds; 0 means no timeout.
        /// </summary>
        private int _Timeout;
        private bool _errorLogReceived;
        private DateTime _startTime;
        /// <summary>
        /// Built on first use and cached, so the merged settings reflect _ExtensionConfigurer at
        /// that moment only.
        /// </summary>
        private Lazy<ExtensionConfigurerBase> mungedConfigurer;

        /// <summary>
        /// Initializes a new instance of the <see cref="ActionBase"/> class.
        /// </summary>
        protected ActionBase()
        {
            this.mungedConfigurer = new Lazy<ExtensionConfigurerBase>(this.MungeExtensionConfigurer);
        }

        /// <summary>
        /// Gets or sets the extension configurer.
        /// </summary>
        /// <value>The action configurer.</value>
        [Persistent]
        internal ExtensionConfigurerBase _ExtensionConfigurer { get; set; }

        /// <summary>
        /// Gets or sets the action's configured timeout in seconds (0=forever).
        /// </summary>
        /// <exception cref="System.ArgumentOutOfRangeException">Thrown when timeout is lees than zero.</exception>
        /// <exception cref="System.InvalidOperationException">Thrown when changing value while action is executing.</exception>
        [Persistent]
        public int Timeout
        {
            get
            {
                return _Timeout;
            }
            set
            {
                if (value < 0)
                    throw new ArgumentOutOfRangeException();
                // Blocks changing the timeout mid-run, since ThrowIfCanceledOrTimeoutExpired reads
                // it against the start time.
                if (IsExecuting)
                    throw new InvalidOperationException("Cannot be set while executing");

                _Timeout = value;
            }
        }
        /// <summary>
        /// Gets or sets a value indicating whether the action is executing, used to prevent clients
        /// from attempting to change values on an executing action.
        /// </summary>
        protected internal bool IsExecuting { get; internal set; }

        protected internal bool ResumeNextOnError { get; internal set; }

        protected internal bool LogErrorsAsWarnings { get; internal set; }

        /// <summary>
        /// Gets then execution context for this action. It stays behind when the action is sent to
        /// an agent, which gets its own (a remote action's travels in its _RemoteContext).
        /// </summary>
        [field: NonSerialized]
        public IActionExecutionContext Context { get; private set; }

        /// <summary>
        /// Executes the specified context.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="extensionConfigurer">The action configurer to use.</param>
        /// <param name="resumeNextOnError">Whether to continue execution if an error occurs.</param>
        /// <returns>
        /// True when execution succeeds, false OR error result otherwise.
        /// </returns>
        internal bool ExecuteInternal(IActionExecutionContext context, ExtensionConfigurerBase extensionConfigurer, bool resumeNextOnError, bool logErrorsAsWarnings)
        {
            // Runs the action and turns cancellation, timeout and most exceptions into logged
            // errors; the result is false once an error was logged, unless errors are being logged
            // as warnings.
            this.Context = context;
            this.ResumeNextOnError = resumeNextOnError;

            this._ExtensionConfigurer = extensionConfigurer;
            this.LogErrorsAsWarnings = logErrorsAsWarnings;

            try
            {
                this.LogDebug("Initializing action...");

                var o = this.GetType().GetCustomAttribute<ObsoleteAttribute>();
                if (o != null)
                {
                    // An obsolete attribute marked as error logs an error and the action is not
                    // executed.
                    if (o.IsError)
                    {
                        this.LogError("This action has been deprecated and cannot be used.");
                        if (!string.IsNullOrEmpty(o.Message))
                            this.LogError(o.Message);
                        return false;
                    }
                    else
                    {
                        this.LogWarning("This action has been deprecated and will be removed in a future version.");
                        if (!string.IsNullOrEmpty(o.Message))
                            this.LogWarning(o.Message);
                    }
                }

                this.OnBeforeExecute(EventArgs.Empty);

                this.LogDebug("Initialization complete. Executing...");
                // Timing starts after OnBeforeExecute, so before-execute handlers do not count
                // against the timeout.
                this._startTime = DateTime.UtcNow;

                // IsExecuting is never reset here, so Timeout stays locked after the run ends.
                this.IsExecuting = true;
                try
                {
                    this.Execute();
                }
                catch (ActionCanceledException)
                {
                    this.LogError("Action was canceled.");
                    return false;
                }
                catch (ActionTimeoutException)
                {
                    this.LogError("Action timeout expired.");
                    return false;
                }
                this.LogDebug("Execution complete. Finalizing...");

                this.OnAfterExecute(EventArgs.Empty);

                this.LogDebug("Finalization complete.");
            }
            catch(ThreadAbortException)
            {
                // Thread abort and interrupt are rethrown so they are not logged as ordinary
                // action failures.
                throw;
            }
            catch(ThreadInterruptedException)
            {
                throw;
            }
            catch (Exception ex)
            {
                if (ex is SqlException sqlEx)
                {
                    try
                    {
                        // Only when every error has number 50000 and a message beginning "50000`"
                        // are the messages split into parts; anything else is rethrown and logged
                        // whole by the catch below.
                        if (sqlEx.Errors.Cast<SqlError>().All(er => er.Number == 50000 && er.Message.StartsWith("50000`")))
                        {
                            foreach (var sqlError in sqlEx.Errors.Cast<SqlError>())
                            {
                                // Splits into at most 6 fields, so the last one keeps any further
                                // backticks; empty fields are dropped, which shifts the positions
                                // of later ones.
                                var fields = sqlError.Message.Split(new [] { '`' }, 6, StringSplitOptions.RemoveEmptyEntries);
                                var severity = fields.Length >= 4 ? fields[3] : null;
                                var procedure = fields.Length >= 5 ? fields[4] : null;
                                var errorMessage = fields.Length >= 6 ? fields[5] : null;
                                this.LogError("{0}.{1}: {2}", severity, procedure, errorMessage);    
                            }
                        }
                        else
                            throw;
                    }
                    catch (Exception exSql)
                    {
                        this.LogError("An unhandled exception occurred during executing of action: {0}", exSql.ToString());
                    }
                }
                else
                {
                    this.LogError("An unhandled exception occurred while executing this action: {0}", ex);
                }
            }

            // Errors logged as warnings never set _errorLogReceived, so the second test only
            // matters for errors that were logged before that setting.
            return !this._errorLogReceived || logErrorsAsWarnings;
        }
        /// <summary>
        /// Occurs before executing action.
        /// </summary>
        public event EventHandler BeforeExecute;
        public event EventHandler<LogReceivedEventArgs> LogReceived;
        /// <summary>
        /// Occurs after executing action.
        /// </summary>
        public event EventHandler AfterExecute;
        public event EventHandler<LogMessageEventArgs> MessageLogged;
        /// <summary>
        /// Gets the action description.
        /// </summary>
        /// <returns>The action description.</returns>
        public virtual ExtendedRichDescription GetActionDescription()
        {
            string name = null;

            if (this is IActionNameProvider named)
            {
                name = named.ActionName;
            }
            else
            {
                var ctDisplay = this.GetType().GetCustomAttribute<DisplayNameAttribute>();
                if (ctDisplay != null)
                    name = ctDisplay.DisplayName;
            }

            // Falls back to the type name when neither the provider nor a DisplayName gives a
            // non-empty name.
            if (string.IsNullOrEmpty(name))
                name = this.GetType().Name;

            return new ExtendedRichDescription(
                new RichDescription(name),
                new RichDescription(this.ToString())
            );
        }

        /// <summary>
        /// Returns a human-readable string that represents this action instance.
        /// </summary>
        /// <returns>A human-readable string that represents this action instance.</returns>
        public override string ToString()
        {
            var ctDescription = this.GetType().GetCustomAttribute<DescriptionAttribute>();
            if (ctDescription != null)
                return ctDescription.Description ?? string.Empty;

            return string.Empty;
        }

        public virtual bool HasConfigurerSettings()
        {
            // Looks for the attribute on the action's assembly, not on the action type.
            var ctExtConfigurer = this.GetType().Assembly.GetCustomAttribute<ExtensionConfigurerAttribute>();
            return ctExtConfigurer != null;
        }

        public virtual bool IsConfigurerSettingRequired() => false;

        public void Log(MessageLevel logLevel, string message)
        {
            // Errors are downgraded before handlers see them and before the error flag is set, so
            // downgraded errors never mark the action as failed.
            if (logLevel == MessageLevel.Error && this.LogErrorsAsWarnings)
            {
                logLevel = MessageLevel.Warning;
            }

            this.OnLogReceived(new LogReceivedEventArgs(message, logLevel));

            // An error with a null message is passed to handlers but does not set the error flag.
            if (logLevel >= MessageLevel.Error && message != null)
            {
                this._errorLogReceived = true;
            }
        }

        protected void LogDebug(string message) => this.Log(MessageLevel.Debug, message);
        protected void LogDebug(string messageFmt, params object[] args) => this.LogDebug(string.Format(messageFmt, args));
        protected void LogError(string message) => this.Log(MessageLevel.Error, message);
        protected void LogError(string messageFmt, params object[] args) => this.LogError(string.Format(messageFmt, args));                                                  
        protected void LogInformation(string message) => this.Log(MessageLevel.Information, message);
        protected void LogInformation(string messageFmt, params object[] args) => this.LogInformation(string.Format(messageFmt, args));
        protected void LogWarning(string message) => this.Log(MessageLevel.Warning, message);
        protected void LogWarning(string messageFmt, params object[] args) => this.LogWarning(string.Format(messageFmt, args));

        protected ExtensionConfigurerBase GetExtensionConfigurer()
        {
            // Restricted to execution so the lazy merge runs only after ExecuteInternal has
            // assigned _ExtensionConfigurer.
            if (!this.IsExecuting)
                throw new InvalidOperationException("An extension configurer may only be accessed while this action is executing.");

            return this.mungedConfigurer.Value;
        }

        /// <summary>
        /// Subclasses call this between steps; outside execution it does nothing. A timeout of 0
        /// never expires.
        /// </summary>
        protected void ThrowIfCanceledOrTimeoutExpired()
        {
            if (this.IsExecuting)
            {
                if (this.Timeout > 0 && DateTime.UtcNow.Subtract(this._startTime).TotalSeconds > this.Timeout)
                    throw new ActionTimeoutException();

                // Cancellation surfaces as the token's own exception, not as
                // ActionCanceledException.
                this.Context.CancellationToken.ThrowIfCancellationRequested();
            }
        }

        /// <summary>
        /// Executes the specified context.
        /// </summary>
        /// <exception cref="System.InvalidOperationException">
        /// Thrown when Context has not been set.
        /// </exception>
        protected abstract void Execute();

        /// <summary>
        /// Raises the <see cref="E:BeforeExecute"/> event.
        /// </summary>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        protected virtual void OnBeforeExecute(EventArgs e)
        {
            this.BeforeExecute?.Invoke(this, e);
        }

        protected virtual void OnLogReceived(LogReceivedEventArgs e)
        {
            this.LogReceived?.Invoke(this, e);
            this.MessageLogged?.Invoke(this, new LogMessageEventArgs(e.LogLevel, e.Message));
        }

        /// <summary>
        /// Invokes AfterExecute event.
        /// </summary>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        protected virtual void OnAfterExecute(EventArgs e)
        {
            if (this.AfterExecute != null)
                this.AfterExecute(this, e);
        }

        protected ActionLogMessageDelegator CreateActionLogMessageDelegator()
        {
            return new ActionLogMessageDelegator(this.Log);
        }

        /// <summary>
        /// Sets the execution context.
        /// </summary>
        /// <param name="context">The execution context.</param>
        internal void SetActionExecutionContext(IActionExecutionContext context)
        {
            this.Context = context;
        }

        internal virtual ExtensionConfigurerBase GetDefaultExtensionConfigurer()
        {
            var att = this.GetType().Assembly.GetCustomAttribute<ExtensionConfigurerAttribute>();
            if (att != null)
                return (ExtensionConfigurerBase)Activator.CreateInstance(att.ExtensionConfigurerType);

            return null;
        }
        /// <summary>
        /// Copies the assigned configurer by serializing and deserializing it, then fills null or
        /// empty properties from the assembly default, so the assigned instance itself is never
        /// changed.
        /// </summary>
        private ExtensionConfigurerBase MungeExtensionConfigurer()
        {
            var defaultConfigurer = this.GetDefaultExtensionConfigurer();

            if (this._ExtensionConfigurer != null)
            {
                var extensionConfigurer = (ExtensionConfigurerBase)Persistence.DeserializeFromPersistedObjectXml(Persistence.SerializeToPersistedObjectXml(this._ExtensionConfigurer));
                // Defaults are merged only when both configurers have the same type; otherwise the
                // copy is returned as is.
                if (extensionConfigurer.GetType() == defaultConfigurer.GetType())
                {
                    foreach (var p in Persistence.GetPersistentProperties(extensionConfigurer.GetType(), false))
                    {
                        var value = p.GetValue(extensionConfigurer, null);
                        // Only null and empty strings count as unset; false, 0 and other default
                        // values are kept as they are.
                        if (value == null || value as string == string.Empty)
                        {
                            var defaultValue = p.GetValue(defaultConfigurer, null);
                            p.SetValue(extensionConfigurer, defaultValue, null);
                        }
                    }
                }

                return extensionConfigurer;
            }

            return defaultConfigurer;
        }
    }
}
