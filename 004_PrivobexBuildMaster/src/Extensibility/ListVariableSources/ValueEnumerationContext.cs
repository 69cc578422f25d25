/*
 * Carries the application ID and the optional release, build, pipeline stage and variable values
 * that a list variable source is queried with. Every other constructor chains to the five-argument
 * one, passing null for each value it omits.
 */
using System;
using System.Collections.Generic;

namespace Privobex.BuildMaster.Extensibility.ListVariableSources
{
    /// <summary>
    /// Context in which a list of variable values is queried from an ListVariableSource.
    /// </summary>
    [Serializable]
    public sealed class ValueEnumerationContext
    {
        public ValueEnumerationContext(int applicationId) : this(applicationId, null, null, null)
        {
        }
        /// <summary>
        /// Release, build and stage stay null here, so only the application ID and the variables
        /// are set.
        /// </summary>
        public ValueEnumerationContext(int applicationId, IReadOnlyDictionary<string, string> variables) : this(applicationId, null, null, null, variables)
        {
        }
        public ValueEnumerationContext(int applicationId, string releaseNumber) : this(applicationId, releaseNumber, null, null)
        {
        }
        public ValueEnumerationContext(int applicationId, string releaseNumber, IReadOnlyDictionary<string, string> variables) : this(applicationId, releaseNumber, null, null, variables)
        {
        }
        /// <summary>
        /// Chains on with null variables, so a context built from the application ID alone ends
        /// with all four optional values null.
        /// </summary>
        public ValueEnumerationContext(int applicationId, string releaseNumber, string buildNumber, string pipelineStageName) : this(applicationId, releaseNumber, buildNumber, pipelineStageName, null)
        {
        }
        /// <summary>
        /// Nothing is checked here, so readers must allow for null strings and null Variables.
        /// </summary>
        public ValueEnumerationContext(int applicationId, string releaseNumber, string buildNumber, string pipelineStageName, IReadOnlyDictionary<string, string> variables)
        {
            this.ApplicationId = applicationId;
            this.ReleaseNumber = releaseNumber;
            this.BuildNumber = buildNumber;
            this.PipelineStageName = pipelineStageName;
            this.Variables = variables;
        }
        /// <summary>
        /// Get-only properties are set once in the constructor and never change afterwards.
        /// </summary>
        public int ApplicationId { get; }
        public string ReleaseNumber { get; }
        public string BuildNumber { get; }
        public string PipelineStageName { get; }
        public IReadOnlyDictionary<string, string> Variables { get; }
    }
}
