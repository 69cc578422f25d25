using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.SqlServer.Server;

namespace Privobex.BuildMaster.Data
{
    /// <summary>
    /// Streams any number of values to a table-valued stored procedure in batches of at most 1000
    /// rows, so the full source is never materialized.
    /// </summary>
    public sealed class TableValueInputHelper<TValue>
    {
        private readonly Func<IEnumerable<SqlDataRecord>, Task> storedProc;
        private readonly Func<TValue, SqlDataRecord> getDataRecord;

        public TableValueInputHelper(Func<IEnumerable<SqlDataRecord>, Task> storedProc, Func<TValue, SqlDataRecord> getDataRecord)
        {
            this.storedProc = storedProc;
            this.getDataRecord = getDataRecord;
        }

        public Task InvokeAsync(IEnumerable<TValue> source)
            => this.InvokeAsync(source, null);

        public async Task InvokeAsync(IEnumerable<TValue> source, Action<int> reportProgress)
        {
            IEnumerator<TValue> logEnum = null;

            var insertedCount = 0;
            try
            {
                logEnum = source.GetEnumerator();

                int currentBatchCount = 0;
                bool doneWithLogs = false;

                // Every batch pulls from the same shared enumerator, so each call resumes where
                // the previous batch stopped. doneWithLogs is set only when the source runs out,
                // which ends the outer loop.
                IEnumerable<SqlDataRecord> enumerable()
                {
                    while (currentBatchCount < 1000)
                    {
                        if (logEnum.MoveNext())
                        {
                            var currentLogEntry = logEnum.Current;

                            yield return this.getDataRecord(currentLogEntry);
                            currentBatchCount++;
                        }
                        else
                        {
                            doneWithLogs = true;
                            yield break;
                        }
                    }
                }

                // A source whose count is an exact multiple of 1000 still takes one more pass.
                // That final batch is empty, so the procedure is skipped and progress is reported
                // again with an unchanged total. For 2000 items, progress is reported as 1000,
                // 2000, 2000.
                while (!doneWithLogs)
                {
                    // resets batch count and calls sproc
                    currentBatchCount = 0;
                    var records = wrapEnumeratorWithCheck(enumerable());
                    if (records != null)
                        await this.storedProc.Invoke(records).ConfigureAwait(false);

                    // now we're sure the batch was succesfully added so incrememt insertedCount and call the "upload progress"
                    insertedCount += currentBatchCount;
                    reportProgress?.Invoke(insertedCount);
                }
            }
            finally
            {
                // Disposes the source enumerator even when the stored procedure throws partway
                // through.
                logEnum?.Dispose();
            }
        }

        // Checks if the enumerator has values, since the stored procedure is not called for an empty batch.
        private static IEnumerable<SqlDataRecord> wrapEnumeratorWithCheck(IEnumerable<SqlDataRecord> wrapped)
        {
            var enumerator = wrapped.GetEnumerator();

            if (!enumerator.MoveNext())
            {
                enumerator.Dispose();
                return null; // no values in the enumerator, return null
            }
            else
            {
                // since we already moved to the first element, and it does exist
                // we need to return this element once and then return the rest via enumeration
                return enumerateAndDispose(enumerator);
            }
        }

        private static IEnumerable<SqlDataRecord> enumerateAndDispose(IEnumerator<SqlDataRecord> wrapped)
        {
            try
            {
                yield return wrapped.Current;

                while (wrapped.MoveNext())
                    yield return wrapped.Current;
            }
            finally
            {
                wrapped.Dispose();
            }
        }
    }
}
