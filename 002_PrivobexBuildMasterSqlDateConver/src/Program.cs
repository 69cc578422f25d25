/*
 * Shifts datetime columns in a SQL Server database by per-period minute offsets, taken from the
 * local time zone's rules and a stored hour offset, all in one transaction. Main reads the BM4_Utc
 * extended property, which holds an hour count and a cutoff separated by ';'. It then builds a
 * single batch that fills a table variable with the ranges from GetAdjustmentRanges and adds one
 * UPDATE for each table and column listed in the embedded Tables.xml resource. GetAdjustmentRanges
 * splits each year from 2000 to the current UTC year at daylight transitions, which
 * GetSpecificTransitionTime resolves to calendar dates. The property is dropped in the same
 * transaction as the updates, so after a commit a rerun finds it missing and changes nothing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Linq;

namespace Privobex.BuildMaster.SqlDateConverter
{
    public static class Program
    {
        /// <summary>
        /// ExecuteScalar takes the first row's value, and gives null when no database-level
        /// property has this name.
        /// </summary>
        private const string GetExtendedPropertyQuery =
            "SELECT [value]\r\n" +
            "  FROM fn_listextendedproperty(default, default, default, default, default, default, default)\r\n" +
            " WHERE [name] = 'BM4_Utc'";

        /// <summary>
        /// A table variable lives only for one batch, so the INSERTs that fill it and the UPDATEs
        /// that read it must be sent as one command.
        /// </summary>
        private const string DeclareTable =
            "DECLARE @TimeOffsets AS TABLE\r\n" +
            "(\r\n" +
            "	[Start_Date] DATETIME NOT NULL,\r\n" +
            "	[End_Date] DATETIME NOT NULL,\r\n" +
            "	[Offset_Minutes] INT NOT NULL\r\n" +
            ")";

        private const string UpdateQuery =
            "UPDATE T\r\n" +
            "   SET T.[{1}] = DATEADD(mi, R.[Offset_Minutes], T.[{1}])\r\n" +
            "  FROM [{0}] T\r\n" +
            "       INNER JOIN @TimeOffsets R ON T.[{1}] >= R.[Start_Date] AND T.[{1}] < R.[End_Date]\r\n" +
            " WHERE T.[{1}] < @UtcCutoff";

        public static int Main(string[] args)
        {
            // Exactly one argument, the connection string, is accepted; anything else prints usage
            // and returns 1.
            if (args.Length != 1)
            {
                Console.WriteLine("Usage: {0} [Connection String]", typeof(Program).Assembly.GetName().Name);
                Console.WriteLine("Example: {0} \"Data Source=localhost; Initial Catalog=BuildMaster; Integrated Security=True;\"", typeof(Program).Assembly.GetName().Name);
                return 1;
            }

            using (var connection = new SqlConnection(args[0]))
            using (var tables = typeof(Program).Assembly.GetManifestResourceStream(typeof(Program).Namespace + ".Tables.xml"))
            {
                connection.Open();

                // The read, the updates and the property drop share this transaction, so they
                // commit or roll back together.
                var transaction = connection.BeginTransaction();
                try
                {
                    string oldOffsetString;
                    using (var command = new SqlCommand(GetExtendedPropertyQuery, connection))
                    {
                        command.Transaction = transaction;
                        oldOffsetString = (command.ExecuteScalar() ?? string.Empty).ToString();
                    }

                    // Null was turned into an empty string above, so a missing property and an
                    // empty one both end here with 0 and no writes.
                    if (string.IsNullOrEmpty(oldOffsetString))
                    {
                        Console.WriteLine("This database has already been adjusted.");
                        return 0;
                    }

                    // With a limit of 2 parts, any further ';' stays in the cutoff text. A value
                    // with no ';' gives one element, so reading the cutoff later throws and the
                    // catch rolls back.
                    var oldOffsetValues = oldOffsetString.Split(new[] { ';' }, 2);
                    // A non-integer hour count throws here, which leads to a rollback and a return
                    // of -1.
                    var oldOffsetHours = int.Parse(oldOffsetValues[0]);

                    var sql = new StringBuilder(DeclareTable);
                    sql.AppendLine();
                    sql.AppendLine();

                    const int firstYearToAdjust = 2000;
                    int lastYearToAdjust = DateTime.UtcNow.Year;

                    int offsetMinutes;
                    foreach (var offset in GetAdjustmentRanges(firstYearToAdjust, lastYearToAdjust))
                    {
                        // Example: a range at base offset -5h with oldOffsetHours 0 gives -300,
                        // and the INSERT stores 300, so values move forward 5 hours. With
                        // oldOffsetHours -5 the sum is -600, stored as 600. With oldOffsetHours 5
                        // the sum is 0, no row is inserted, and values in that range stay
                        // unchanged.
                        offsetMinutes = (int)(offset.Offset.TotalMinutes) + oldOffsetHours * 60;
                        if (offsetMinutes != 0)
                        {
                            // The stored offset is the negation of offsetMinutes. The separators
                            // are quoted literals so the .NET culture cannot change them, which
                            // keeps the ISO-style text DATETIME-parsable.
                            sql.AppendFormat("INSERT INTO @TimeOffsets VALUES ('{0:yyyy'-'MM'-'dd'T'HH':'mm':'ss'.'fff}', '{1:yyyy'-'MM'-'dd'T'HH':'mm':'ss'.'fff}', {2})", offset.Start, offset.End, -((int)(offset.Offset.TotalMinutes) + oldOffsetHours * 60));
                            sql.AppendLine();
                        }
                    }

                    // Each <column> element under tables/table gives its parent's name attribute
                    // as the table and its own text as the column.
                    var columns =
                        from c in XDocument.Load(tables).Element("tables").Elements("table").Elements("column")
                        select new { TableName = (string)c.Parent.Attribute("name"), ColumnName = (string)c };

                    foreach (var c in columns)
                    {
                        sql.AppendLine();
                        // Every UPDATE goes into the same batch after the INSERTs, so all of them
                        // see the filled @TimeOffsets.
                        sql.AppendFormat(UpdateQuery, c.TableName, c.ColumnName);
                        sql.AppendLine();
                    }

                    Console.WriteLine("Adjusting timestamps. This may take a while...");

                    using (var command = new SqlCommand(sql.ToString(), connection))
                    {
                        command.Transaction = transaction;
                        // The whole conversion runs as one call, so the timeout, in seconds, is
                        // raised well above the default.
                        command.CommandTimeout = 1000;
                        // The cutoff is sent as the text from the property, and SQL Server
                        // converts it when comparing it with the datetime column.
                        command.Parameters.AddWithValue("@UtcCutoff", oldOffsetValues[1]);
                        var rows = command.ExecuteNonQuery();
                        Console.WriteLine("{0} rows affected.", rows);
                    }
                    // Removing the property is what later runs read as "already adjusted". It
                    // happens only if this transaction commits.
                    using (var command = new SqlCommand("sp_dropextendedproperty", connection))
                    {
                        command.Transaction = transaction;
                        command.CommandType = CommandType.StoredProcedure;
                        command.Parameters.AddWithValue("@name", "BM4_Utc");
                        command.ExecuteNonQuery();
                    }

                    transaction.Commit();
                    Console.WriteLine("Adjustment complete.");
                    return 0;
                }
                catch (Exception ex)
                {
                    // Rollback undoes both the updates and the property drop before the message
                    // goes to stderr.
                    transaction.Rollback();
                    Console.Error.WriteLine(ex.Message);
                    return -1;
                }
            }
        }

        /// <summary>
        /// Yields back-to-back local wall-clock ranges covering every year from fromYear to toYear.
        /// Each range carries the UTC offset in force during it: the base offset, plus the daylight
        /// delta in daylight time.
        /// </summary>
        private static IEnumerable<AdjustmentRange> GetAdjustmentRanges(int fromYear, int toYear)
        {
            var tz = TimeZoneInfo.Local;
            var rules = tz.GetAdjustmentRules();
            for (int year = fromYear; year <= toYear; year++)
            {
                var yearStart = new DateTime(year, 1, 1, 0, 0, 0);
                // A rule is chosen only if it is in force on 1 January, so a rule that starts
                // mid-year is not used for that year. When several match, the first is taken.
                var adjustmentInfo = rules.Where(r => r.DateStart <= yearStart && r.DateEnd > yearStart).FirstOrDefault();
                if (adjustmentInfo == null)
                {
                    // With no rule in force, the whole year is one range at the base offset.
                    yield return new AdjustmentRange { Start = yearStart, End = yearStart.AddYears(1), Offset = tz.BaseUtcOffset };
                }
                else
                {
                    // Each year is split into three ranges at the two transitions. Daylight time
                    // lies between daylight start and daylight end; when daylight end comes first
                    // in the year, daylight time covers the first and last ranges instead.
                    var daylightStart = GetSpecificTransitionTime(adjustmentInfo.DaylightTransitionStart, year);
                    var daylightEnd = GetSpecificTransitionTime(adjustmentInfo.DaylightTransitionEnd, year);
                    // Example: daylight starting in October and ending in April gives inverted
                    // true. The January–April and October–December ranges then get the daylight
                    // offset.
                    var inverted = daylightStart > daylightEnd;
                    
                    yield return new AdjustmentRange
                    {
                        Start = yearStart,
                        End = inverted ? daylightEnd : daylightStart,
                        Offset = inverted ? tz.BaseUtcOffset + adjustmentInfo.DaylightDelta : tz.BaseUtcOffset
                    };
                    
                    yield return new AdjustmentRange
                    {
                         Start = inverted ? daylightEnd : daylightStart,
                         End = inverted ? daylightStart : daylightEnd,
                         Offset = inverted ? tz.BaseUtcOffset : tz.BaseUtcOffset + adjustmentInfo.DaylightDelta
                    };
                    
                    yield return new AdjustmentRange
                    {
                         Start = inverted ? daylightStart : daylightEnd,
                         End = yearStart.AddYears(1),
                         Offset = inverted ? tz.BaseUtcOffset + adjustmentInfo.DaylightDelta : tz.BaseUtcOffset
                    };
                }
            }
        }

        /// <summary>
        /// Fixed-date rules use Month and Day directly. Floating rules pick the Week-th occurrence
        /// of DayOfWeek in Month.
        /// </summary>
        private static DateTime GetSpecificTransitionTime(TimeZoneInfo.TransitionTime time, int year)
        {
            if (time.IsFixedDateRule)
                return new DateTime(year, time.Month, time.Day, time.TimeOfDay.Hour, time.TimeOfDay.Minute, time.TimeOfDay.Second);

            // week specified; the value can range from 1 to 5
            var calendar = CultureInfo.CurrentCulture.Calendar;
            // days is the first day of the requested week, for example 8 for week 2.
            int days = (time.Week - 1) * 7 + 1;
            
            // Example: week 2, Sunday (0), in a month whose 1st is a Wednesday (3). start >
            // specifiedDay gives 8 + (7 - 3 + 0) = 12, the second Sunday.
            int start = (int)calendar.GetDayOfWeek(new DateTime(year, time.Month, 1));

            int specifiedDay = (int)time.DayOfWeek;
            int dateIndex;

            if (start <= specifiedDay)
                dateIndex = days + (specifiedDay - start);
            else
                dateIndex = days + (7 - start + specifiedDay);

            // Week 5 means the last occurrence. Example: a 30-day month starting on a Wednesday,
            // Sunday, week 5 gives 29 + 4 = 33, which exceeds 30, so the result is 26, the last
            // Sunday.
            if (dateIndex > calendar.GetDaysInMonth(year, time.Month))
                dateIndex -= 7;

            return new DateTime(year, time.Month, dateIndex, time.TimeOfDay.Hour, time.TimeOfDay.Minute, time.TimeOfDay.Second);
        }

        /// <summary>
        /// Start is inclusive and End exclusive, matching the &gt;= and &lt; in the UPDATE join.
        /// Each range ends where the next begins, so the ranges never overlap.
        /// </summary>
        private struct AdjustmentRange
        {
            public DateTime Start;
            public DateTime End;
            public TimeSpan Offset;
        }
    }
}
