/*
 * Holds two serializable records for database change work. ExecutionResult pairs an outcome of
 * Success, Failed or Skipped with an optional log. ChangeScript captures a script's release
 * number, id, name, execution date and success flag at construction. Neither record exposes any
 * way to change its values later.
 */
using System;
namespace Privobex.BuildMaster.Extensibility.Providers.Database
{
    [Serializable()]
    public sealed class ExecutionResult
    {
        public enum Results
        {
            Success,
            Failed,
            Skipped
        }

        public ExecutionResult(ExecutionResult.Results result, string log)
        {
            this.Result = result;
            this.Log = log;
        }

        public string Log { get; private set; }
        public ExecutionResult.Results Result { get; private set; }

        public override string ToString()
        {
            // With no log, only the outcome name is returned, as "Skipped"; otherwise the log
            // follows a colon, as "Failed: timeout".
            return string.IsNullOrEmpty(Log) ? Result.ToString() : string.Format("{0}: {1}", Result, Log);
        }
    }
    [Serializable()]
    public class ChangeScript
    {
        private long _NumericReleaseNumber;
        private int _ScriptId;
        private string _Name;
        private DateTime _ExecutionDate;
        private bool _SuccessfullyExecuted;

        public ChangeScript(long numericReleaseNumber, int scriptId, string name, DateTime executionDate, bool successfullyExecuted)
        {
            this._NumericReleaseNumber = numericReleaseNumber;
            this._ScriptId = scriptId;
            this._Name = name;
            this._ExecutionDate = executionDate;
            this._SuccessfullyExecuted = successfullyExecuted;
        }

        /// <summary>
        /// The getters are virtual so subclasses can supply other values; the base returns what the
        /// constructor stored.
        /// </summary>
        public virtual long NumericReleaseNumber 
        {
            get { return _NumericReleaseNumber; }
        }

        public virtual int ScriptId 
        {
            get { return _ScriptId; }
        }

        public virtual string Name 
        {
            get { return _Name; }
        }

        public virtual DateTime ExecutionDate 
        {
            get { return _ExecutionDate; }
        }

        public virtual bool SuccessfullyExecuted 
        {
            get { return _SuccessfullyExecuted; }
        }
    }
}
