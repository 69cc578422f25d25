using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Privobex.BuildMaster.Data;
using static Privobex.BuildMaster.Data.Tables;
using Privobex.BuildMaster.Extensibility.IssueTrackerConnections;
using Privobex.Documentation;
using Privobex.Serialization;

namespace Privobex.Extensibility.IssueSources
{
    /// <summary>
    /// Represents a source of issues.
    /// </summary>
    [SlimSerializable]
    public abstract class IssueSource
    {
        protected IssueSource()
        {
        }

        /// <summary>
        /// Creates the specified issue source.
        /// </summary>
        /// <typeparam name="TSource">The type of the issue source.</typeparam>
        /// <param name="issueSourceId">Issue source ID.</param>
        /// <returns>New issue source instance.</returns>
        public static TSource Create<TSource>(int issueSourceId) where TSource : IssueSource
        {
            // The cast throws InvalidCastException when the stored configuration deserializes to a
            // different IssueSource type than TSource.
            return (TSource)Create(issueSourceId);
        }
        /// <summary>
        /// Creates the specified issue source.
        /// </summary>
        /// <param name="issueSourceId">Issue source ID.</param>
        /// <returns>New issue source instance.</returns>
        public static IssueSource Create(int issueSourceId)
        {
            // A missing row yields null here and is turned into InvalidOperationException naming
            // the ID, rather than being passed on as null.
            var data = DB.IssueSources_GetIssueSource(issueSourceId);
            if (data == null)
                throw new InvalidOperationException($"Issue source (ID={issueSourceId}) does not exist.");

            // Delegates to the data overload so that both paths build the instance the same way.
            return Create(data);
        }
        /// <summary>
        /// Creates the specified issue source.
        /// </summary>
        /// <param name="issueSourceData">Issue source configuration data.</param>
        /// <returns>New issue source instance.</returns>
        public static IssueSource Create(IssueSources_Extended issueSourceData)
        {
            // Null is rejected explicitly so the caller gets an argument error instead of a
            // failure inside deserialization.
            if (issueSourceData == null)
                throw new ArgumentNullException(nameof(issueSourceData));

            // The instance is rebuilt entirely from the stored configuration XML; a result that is
            // not an IssueSource makes the cast throw InvalidCastException.
            return (IssueSource)Persistence.DeserializeFromPersistedObjectXml(issueSourceData.IssueSource_Configuration);
        }

        /// <summary>
        /// When implemented in a derived class, derived class enumerates the current issues in this source.
        /// </summary>
        /// <param name="context">Provides information about the application environment.</param>
        /// <returns>The enumerated matching issues.</returns>
        public abstract Task<IEnumerable<IIssueTrackerIssue>> EnumerateIssuesAsync(IIssueSourceEnumerationContext context);

        /// <summary>
        /// When implemented in a derived class, returns a description of this type of issue source.
        /// </summary>
        public abstract RichDescription GetDescription();
    }
}
