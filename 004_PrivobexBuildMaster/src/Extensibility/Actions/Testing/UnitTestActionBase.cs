using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Privobex.BuildMaster.Data;
using static Privobex.BuildMaster.Data.Domains;
using Privobex.BuildMaster.Extensibility.Actions.RemoteCommandExecution;
using Privobex.Serialization;

namespace Privobex.BuildMaster.Extensibility.Actions.Testing
{
    /// <summary>
    /// Abstract class that serves as the base for actions that run unit tests.
    /// </summary>
    public abstract class UnitTestActionBase : RemoteActionBase
    {
        /// <summary>
        /// Results are collected in memory and written to the database only after RunTests
        /// finishes, on the side that called Execute.
        /// </summary>
        private List<BuildTestResultData> results = new List<BuildTestResultData>();

        protected UnitTestActionBase()
        {
        }

        /// <summary>
        /// Gets the name of the test group to associate with the results. All unit test actions in a plan
        /// should have a unique group name.
        /// </summary>
        [Persistent]
        public string GroupName { get; set; }

        /// <summary>
        /// When implemented in a derived class, runs the unit tests. Do not catch or log errors.
        /// Call RecordResult to record individual test results.
        /// </summary>
        protected abstract void RunTests();

        /// <summary>
        /// Called remotely to process a command.
        /// </summary>
        /// <param name="name">Name of the command to process.</param>
        /// <param name="args">Arguments associated with the command.</param>
        /// <returns>String returned to the initiating server.</returns>
        protected internal sealed override string ProcessRemoteCommand(string name, string[] args)
        {
            // Errors are captured rather than thrown so results recorded before a failure still
            // reach the server along with the exception.
            Exception error = null;

            try
            {
                this.RunTests();
            }
            catch (Exception ex)
            {
                error = ex;
            }

            return Persistence.SerializeToBase64String(new object[] { this.results.ToArray(), error });
        }

        /// <summary>
        /// Called locally to execute the action.
        /// </summary>
        protected sealed override void Execute()
        {
            // Results are keyed by execution and group, so a reused group name is refused before
            // any tests run.
            if (DB.BuildTestResults_GetTestResults(this.Context.ExecutionId, this.GroupName).Any())
            {
                this.LogError("Each unit test action in a plan must have a unique group name. Group \"" + this.GroupName + "\" has already recorded results.");
                return;
            }

            this.LogInformation("Running unit tests...");

            bool success;
            // By default tests run remotely; a type marked with RequiresInterfaceAttribute runs
            // them locally.
            if (this.UseExecuteRemoteCommand())
            {
                var data = (object[])Persistence.DeserializeFromBase64String(this.ExecuteRemoteCommand(null));
                // Results are recorded before the remote error is rethrown, so partial results are
                // kept.
                success = this.RecordResultsInternal((BuildTestResultData[])data[0]);
                if (data[1] != null)
                    throw (Exception)data[1];
            }
            else
            {
                try
                {
                    this.RunTests();
                }
                finally
                {
                    // Recording in finally keeps partial results even when RunTests throws.
                    success = this.RecordResultsInternal(this.results);
                }
            }

            if (!success)
                this.LogError("One or more unit tests failed.");
            this.LogInformation("Finished running unit tests.");
        }

        /// <summary>
        /// Records a test result.
        /// </summary>
        /// <param name="testName">Name of the test.</param>
        /// <param name="testPassed">Indicates whether to display the test result as success or failure.</param>
        /// <param name="testResult">Result of the test.</param>
        /// <param name="startTime">Time the test started.</param>
        /// <param name="endTime">Time the test completed.</param>
        protected void RecordResult(string testName, bool testPassed, string testResult, DateTime startTime, DateTime endTime)
        {
            this.RecordResult(testName, testPassed ? TestStatusCodes.Passed : TestStatusCodes.Failed, testResult, startTime, endTime);
        }
        /// <summary>
        /// Records a test result.
        /// </summary>
        /// <param name="testName">Name of the test.</param>
        /// <param name="testStatusCode">The TestStatusCode item to associate with this test.</param>
        /// <param name="testResult">Result of the test.</param>
        /// <param name="startTime">Time the test started.</param>
        /// <param name="endTime">Time the test completed.</param>
        protected void RecordResult(string testName, string testStatusCode, string testResult, DateTime startTime, DateTime endTime)
        {
            // Only Passed and Failed come from the bool overload; any other status code never
            // marks the run as failed.
            this.results.Add(new BuildTestResultData
            {
                TestName = testName,
                StatusCode = testStatusCode,
                ResultText = testResult,
                Started = startTime,
                Ended = endTime
            });
        }

        private bool RecordResultsInternal(IEnumerable<BuildTestResultData> results)
        {
            bool success = true;

            foreach (var result in results)
            {
                // Duration is in milliseconds, e.g. 10:00:00.000 to 10:00:01.500 gives 1500; a
                // null Started or Ended throws.
                DB.BuildTestResults_RecordTestResult(this.Context.ExecutionId, this.GroupName, result.TestName, result.StatusCode, result.ResultText, result.Started, (long)result.Ended.Value.Subtract(result.Started.Value).TotalMilliseconds);
                if (result.StatusCode == TestStatusCodes.Failed)
                    success = false;
            }

            return success;
        }

        private bool UseExecuteRemoteCommand()
        {
            // Types without the attribute use the remote path.
            if (!Attribute.IsDefined(this.GetType(), typeof(RequiresInterfaceAttribute)))
                return true;

            return false;
        }
    }

    /// <summary>
    /// Serializable so results can be returned from the agent in a Base64 payload.
    /// </summary>
    [Serializable]
    internal sealed class BuildTestResultData
    {
        public string TestName { get; set; }
        public string StatusCode { get; set; }
        public string ResultText { get; set; }
        public DateTime? Started { get; set; }
        public DateTime? Ended { get; set; }
    }
}
