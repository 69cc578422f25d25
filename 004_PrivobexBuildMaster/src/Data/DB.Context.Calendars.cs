/*
 * Wraps the calendar and calendar-view stored procedures as paired blocking and Async methods on
 * the partial Context class. Reads build GenericDbParameter filters and map rows into
 * Tables.Calendars, CalendarViews, Calendars_Deployments or Calendars_ReleaseTargetDates, while
 * deletes run a procedure with one Int32 id. The two create-or-update methods send the id as an
 * InputOutput parameter and return the value the procedure leaves in it. The blocking form reads
 * that parameter after ExecuteNonQuery; the Async form instead passes the parameter array plus
 * that parameter's position to ExecuteScalarAsync. Single-row lookups take the first mapped row,
 * or null.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Privobex.Data;

namespace Privobex.BuildMaster.Data
{
    public static partial class DB
    {
        partial class Context
        {
            /// <summary>
            /// Creates or updates one calendar. Calendar_Id is optional and travels both ways, so a
            /// caller can pass an existing id or leave it null, then read the resulting id from the
            /// return value.
            /// </summary>
            public int? Calendars_CreateOrUpdateCalendar(string Calendar_Name, string CalendarType_Code, string Principal_Name, int? Calendar_Id = null)
            {
                const string sprocName = "Calendars_CreateOrUpdateCalendar";

                // Calendar_Name and Principal_Name are Unicode strings sized 50 and 100, and
                // CalendarType_Code is one fixed ANSI character.
                var pCalendar_Name = new GenericDbParameter("@Calendar_Name", DbType.String, 50, ParameterDirection.Input, Calendar_Name);
                var pCalendarType_Code = new GenericDbParameter("@CalendarType_Code", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, CalendarType_Code);
                var pPrincipal_Name = new GenericDbParameter("@Principal_Name", DbType.String, 100, ParameterDirection.Input, Principal_Name);
                // InputOutput lets the procedure overwrite this parameter's Value, and the method
                // returns that Value after the call.
                var pCalendar_Id = new GenericDbParameter("@Calendar_Id", DbType.Int32, 0, ParameterDirection.InputOutput, Calendar_Id);

                this.ExecuteNonQuery(sprocName, pCalendar_Name, pCalendarType_Code, pPrincipal_Name, pCalendar_Id);

                // A database null becomes a C# null; otherwise the boxed value is unboxed to int?,
                // which succeeds only if it holds an Int32. For example, passing Calendar_Id 12
                // and having the procedure leave it at 12 returns 12, while DBNull there returns
                // null.
                return Convert.IsDBNull(pCalendar_Id.Value) ? null : (int?)pCalendar_Id.Value;
            }

            /// <summary>
            /// Async form. Instead of reading pCalendar_Id afterwards, it asks ExecuteScalarAsync
            /// for an int?, passing the parameter array and the number 3.
            /// </summary>
            public Task<int?> Calendars_CreateOrUpdateCalendarAsync(string Calendar_Name, string CalendarType_Code, string Principal_Name, int? Calendar_Id = null)
            {
                const string sprocName = "Calendars_CreateOrUpdateCalendar";

                var pCalendar_Name = new GenericDbParameter("@Calendar_Name", DbType.String, 50, ParameterDirection.Input, Calendar_Name);
                var pCalendarType_Code = new GenericDbParameter("@CalendarType_Code", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, CalendarType_Code);
                var pPrincipal_Name = new GenericDbParameter("@Principal_Name", DbType.String, 100, ParameterDirection.Input, Principal_Name);
                var pCalendar_Id = new GenericDbParameter("@Calendar_Id", DbType.Int32, 0, ParameterDirection.InputOutput, Calendar_Id);

                // The 3 is the position of pCalendar_Id in the array (indexes 0 to 3), the only
                // InputOutput parameter. If the array were reordered without changing the number,
                // it would point at pPrincipal_Name instead.
                return this.ExecuteScalarAsync<int?>(sprocName, new[] { pCalendar_Name, pCalendarType_Code, pPrincipal_Name, pCalendar_Id }, 3);
            }

            /// <summary>
            /// Deletes the calendar with the given id. Nothing is returned, so a caller cannot tell
            /// from this method whether a row was removed.
            /// </summary>
            public void Calendars_DeleteCalendar(int? Calendar_Id)
            {
                const string sprocName = "Calendars_DeleteCalendar";

                var pCalendar_Id = new GenericDbParameter("@Calendar_Id", DbType.Int32, 0, ParameterDirection.Input, Calendar_Id);

                this.ExecuteNonQuery(sprocName, pCalendar_Id);
            }

            /// <summary>
            /// Async form of Calendars_DeleteCalendar.
            /// </summary>
            public Task Calendars_DeleteCalendarAsync(int? Calendar_Id)
            {
                const string sprocName = "Calendars_DeleteCalendar";

                var pCalendar_Id = new GenericDbParameter("@Calendar_Id", DbType.Int32, 0, ParameterDirection.Input, Calendar_Id);

                return this.ExecuteNonQueryAsync(sprocName, pCalendar_Id);
            }

            /// <summary>
            /// Deletes one calendar view by the view's own id, not by calendar.
            /// </summary>
            public void Calendars_DeleteCalendarView(int? CalendarView_Id)
            {
                const string sprocName = "Calendars_DeleteCalendarView";

                var pCalendarView_Id = new GenericDbParameter("@CalendarView_Id", DbType.Int32, 0, ParameterDirection.Input, CalendarView_Id);

                this.ExecuteNonQuery(sprocName, pCalendarView_Id);
            }

            /// <summary>
            /// Async form of Calendars_DeleteCalendarView.
            /// </summary>
            public Task Calendars_DeleteCalendarViewAsync(int? CalendarView_Id)
            {
                const string sprocName = "Calendars_DeleteCalendarView";

                var pCalendarView_Id = new GenericDbParameter("@CalendarView_Id", DbType.Int32, 0, ParameterDirection.Input, CalendarView_Id);

                return this.ExecuteNonQueryAsync(sprocName, pCalendarView_Id);
            }

            /// <summary>
            /// Returns the first mapped row for the id, or null when the procedure returns no rows;
            /// any further rows are ignored.
            /// </summary>
            public Tables.Calendars Calendars_GetCalendar(int? Calendar_Id)
            {
                const string sprocName = "Calendars_GetCalendar";

                var pCalendar_Id = new GenericDbParameter("@Calendar_Id", DbType.Int32, 0, ParameterDirection.Input, Calendar_Id);

                // FirstOrDefault turns an empty result into null rather than an exception, so
                // callers must check for null.
                return this.EnumerateTable<Tables.Calendars>(sprocName, pCalendar_Id).FirstOrDefault();
            }

            /// <summary>
            /// Async form: it awaits the whole list from ExecuteTableAsync, then takes its first
            /// element, or null.
            /// </summary>
            public async Task<Tables.Calendars> Calendars_GetCalendarAsync(int? Calendar_Id)
            {
                const string sprocName = "Calendars_GetCalendar";

                var pCalendar_Id = new GenericDbParameter("@Calendar_Id", DbType.Int32, 0, ParameterDirection.Input, Calendar_Id);

                // ConfigureAwait(false) lets the continuation run without returning to the
                // caller's synchronization context, so FirstOrDefault may run on a thread-pool
                // thread.
                return (await this.ExecuteTableAsync<Tables.Calendars>(sprocName, pCalendar_Id).ConfigureAwait(false)).FirstOrDefault();
            }

            /// <summary>
            /// Lists all calendars. The procedure takes no parameters, so only its name is passed.
            /// </summary>
            public IEnumerable<Tables.Calendars> Calendars_GetCalendars()
            {
                const string sprocName = "Calendars_GetCalendars";


                return this.EnumerateTable<Tables.Calendars>(sprocName);
            }

            /// <summary>
            /// Async form of Calendars_GetCalendars, returning an IList.
            /// </summary>
            public Task<IList<Tables.Calendars>> Calendars_GetCalendarsAsync()
            {
                const string sprocName = "Calendars_GetCalendars";


                return this.ExecuteTableAsync<Tables.Calendars>(sprocName);
            }

            /// <summary>
            /// Lists the views belonging to one calendar.
            /// </summary>
            public IEnumerable<Tables.CalendarViews> Calendars_GetCalendarViews(int? Calendar_Id)
            {
                const string sprocName = "Calendars_GetCalendarViews";

                var pCalendar_Id = new GenericDbParameter("@Calendar_Id", DbType.Int32, 0, ParameterDirection.Input, Calendar_Id);

                return this.EnumerateTable<Tables.CalendarViews>(sprocName, pCalendar_Id);
            }

            /// <summary>
            /// Async form of Calendars_GetCalendarViews.
            /// </summary>
            public Task<IList<Tables.CalendarViews>> Calendars_GetCalendarViewsAsync(int? Calendar_Id)
            {
                const string sprocName = "Calendars_GetCalendarViews";

                var pCalendar_Id = new GenericDbParameter("@Calendar_Id", DbType.Int32, 0, ParameterDirection.Input, Calendar_Id);

                return this.ExecuteTableAsync<Tables.CalendarViews>(sprocName, pCalendar_Id);
            }

            /// <summary>
            /// Reads deployments in a date range for one run-state code. The application,
            /// environment, pipeline and stage filters default to null, and each is still passed as
            /// a parameter holding that null.
            /// </summary>
            public IEnumerable<Tables.Calendars_Deployments> Calendars_GetDeployments(string ExecutionRunState_Code, DateTime? Start_Date, DateTime? End_Date, int? Application_Id = null, int? Environment_Id = null, string Pipeline_Name = null, string PipelineStage_Name = null)
            {
                const string sprocName = "Calendars_GetDeployments";

                // The run-state code is one fixed ANSI character, and both dates go as
                // DbType.DateTime with size 0.
                var pExecutionRunState_Code = new GenericDbParameter("@ExecutionRunState_Code", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, ExecutionRunState_Code);
                var pStart_Date = new GenericDbParameter("@Start_Date", DbType.DateTime, 0, ParameterDirection.Input, Start_Date);
                var pEnd_Date = new GenericDbParameter("@End_Date", DbType.DateTime, 0, ParameterDirection.Input, End_Date);
                var pApplication_Id = new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
                var pEnvironment_Id = new GenericDbParameter("@Environment_Id", DbType.Int32, 0, ParameterDirection.Input, Environment_Id);
                // Pipeline and stage names are ANSI strings of up to 50 characters.
                var pPipeline_Name = new GenericDbParameter("@Pipeline_Name", DbType.AnsiString, 50, ParameterDirection.Input, Pipeline_Name);
                var pPipelineStage_Name = new GenericDbParameter("@PipelineStage_Name", DbType.AnsiString, 50, ParameterDirection.Input, PipelineStage_Name);

                return this.EnumerateTable<Tables.Calendars_Deployments>(sprocName, pExecutionRunState_Code, pStart_Date, pEnd_Date, pApplication_Id, pEnvironment_Id, pPipeline_Name, pPipelineStage_Name);
            }

            /// <summary>
            /// Async form of Calendars_GetDeployments, with the same seven parameters in the same
            /// order.
            /// </summary>
            public Task<IList<Tables.Calendars_Deployments>> Calendars_GetDeploymentsAsync(string ExecutionRunState_Code, DateTime? Start_Date, DateTime? End_Date, int? Application_Id = null, int? Environment_Id = null, string Pipeline_Name = null, string PipelineStage_Name = null)
            {
                const string sprocName = "Calendars_GetDeployments";

                var pExecutionRunState_Code = new GenericDbParameter("@ExecutionRunState_Code", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, ExecutionRunState_Code);
                var pStart_Date = new GenericDbParameter("@Start_Date", DbType.DateTime, 0, ParameterDirection.Input, Start_Date);
                var pEnd_Date = new GenericDbParameter("@End_Date", DbType.DateTime, 0, ParameterDirection.Input, End_Date);
                var pApplication_Id = new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
                var pEnvironment_Id = new GenericDbParameter("@Environment_Id", DbType.Int32, 0, ParameterDirection.Input, Environment_Id);
                var pPipeline_Name = new GenericDbParameter("@Pipeline_Name", DbType.AnsiString, 50, ParameterDirection.Input, Pipeline_Name);
                var pPipelineStage_Name = new GenericDbParameter("@PipelineStage_Name", DbType.AnsiString, 50, ParameterDirection.Input, PipelineStage_Name);

                return this.ExecuteTableAsync<Tables.Calendars_Deployments>(sprocName, pExecutionRunState_Code, pStart_Date, pEnd_Date, pApplication_Id, pEnvironment_Id, pPipeline_Name, pPipelineStage_Name);
            }

            /// <summary>
            /// Reads release target dates in a date range. It uses the same optional application,
            /// environment, pipeline and stage filters as Calendars_GetDeployments, but takes no
            /// run-state code.
            /// </summary>
            public IEnumerable<Tables.Calendars_ReleaseTargetDates> Calendars_GetReleaseTargetDates(DateTime? Start_Date, DateTime? End_Date, int? Application_Id = null, int? Environment_Id = null, string Pipeline_Name = null, string PipelineStage_Name = null)
            {
                const string sprocName = "Calendars_GetReleaseTargetDates";

                var pStart_Date = new GenericDbParameter("@Start_Date", DbType.DateTime, 0, ParameterDirection.Input, Start_Date);
                var pEnd_Date = new GenericDbParameter("@End_Date", DbType.DateTime, 0, ParameterDirection.Input, End_Date);
                var pApplication_Id = new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
                var pEnvironment_Id = new GenericDbParameter("@Environment_Id", DbType.Int32, 0, ParameterDirection.Input, Environment_Id);
                var pPipeline_Name = new GenericDbParameter("@Pipeline_Name", DbType.AnsiString, 50, ParameterDirection.Input, Pipeline_Name);
                var pPipelineStage_Name = new GenericDbParameter("@PipelineStage_Name", DbType.AnsiString, 50, ParameterDirection.Input, PipelineStage_Name);

                return this.EnumerateTable<Tables.Calendars_ReleaseTargetDates>(sprocName, pStart_Date, pEnd_Date, pApplication_Id, pEnvironment_Id, pPipeline_Name, pPipelineStage_Name);
            }

            /// <summary>
            /// Async form of Calendars_GetReleaseTargetDates.
            /// </summary>
            public Task<IList<Tables.Calendars_ReleaseTargetDates>> Calendars_GetReleaseTargetDatesAsync(DateTime? Start_Date, DateTime? End_Date, int? Application_Id = null, int? Environment_Id = null, string Pipeline_Name = null, string PipelineStage_Name = null)
            {
                const string sprocName = "Calendars_GetReleaseTargetDates";

                var pStart_Date = new GenericDbParameter("@Start_Date", DbType.DateTime, 0, ParameterDirection.Input, Start_Date);
                var pEnd_Date = new GenericDbParameter("@End_Date", DbType.DateTime, 0, ParameterDirection.Input, End_Date);
                var pApplication_Id = new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
                var pEnvironment_Id = new GenericDbParameter("@Environment_Id", DbType.Int32, 0, ParameterDirection.Input, Environment_Id);
                var pPipeline_Name = new GenericDbParameter("@Pipeline_Name", DbType.AnsiString, 50, ParameterDirection.Input, Pipeline_Name);
                var pPipelineStage_Name = new GenericDbParameter("@PipelineStage_Name", DbType.AnsiString, 50, ParameterDirection.Input, PipelineStage_Name);

                return this.ExecuteTableAsync<Tables.Calendars_ReleaseTargetDates>(sprocName, pStart_Date, pEnd_Date, pApplication_Id, pEnvironment_Id, pPipeline_Name, pPipelineStage_Name);
            }

            /// <summary>
            /// Creates or updates a calendar view. The view id is InputOutput, as the id is in
            /// Calendars_CreateOrUpdateCalendar, while Calendar_Id here is input only.
            /// </summary>
            public int? CalendarViews_CreateOrUpdateCalendarView(int? Calendar_Id, string CalendarView_Configuration, int? CalendarView_Id = null)
            {
                const string sprocName = "CalendarViews_CreateOrUpdateCalendarView";

                var pCalendar_Id = new GenericDbParameter("@Calendar_Id", DbType.Int32, 0, ParameterDirection.Input, Calendar_Id);
                // The configuration arrives as a string but is typed DbType.Xml with size 0, not
                // as a character type.
                var pCalendarView_Configuration = new GenericDbParameter("@CalendarView_Configuration", DbType.Xml, 0, ParameterDirection.Input, CalendarView_Configuration);
                var pCalendarView_Id = new GenericDbParameter("@CalendarView_Id", DbType.Int32, 0, ParameterDirection.InputOutput, CalendarView_Id);

                this.ExecuteNonQuery(sprocName, pCalendar_Id, pCalendarView_Configuration, pCalendarView_Id);

                // Applies the same DBNull-to-null conversion as Calendars_CreateOrUpdateCalendar,
                // here to @CalendarView_Id.
                return Convert.IsDBNull(pCalendarView_Id.Value) ? null : (int?)pCalendarView_Id.Value;
            }

            /// <summary>
            /// Async form. ExecuteScalarAsync gets the parameter array and the number 2.
            /// </summary>
            public Task<int?> CalendarViews_CreateOrUpdateCalendarViewAsync(int? Calendar_Id, string CalendarView_Configuration, int? CalendarView_Id = null)
            {
                const string sprocName = "CalendarViews_CreateOrUpdateCalendarView";

                var pCalendar_Id = new GenericDbParameter("@Calendar_Id", DbType.Int32, 0, ParameterDirection.Input, Calendar_Id);
                var pCalendarView_Configuration = new GenericDbParameter("@CalendarView_Configuration", DbType.Xml, 0, ParameterDirection.Input, CalendarView_Configuration);
                var pCalendarView_Id = new GenericDbParameter("@CalendarView_Id", DbType.Int32, 0, ParameterDirection.InputOutput, CalendarView_Id);

                // The 2 is the position of pCalendarView_Id, the last of three parameters. This
                // follows the pattern of the calendar's Async create-or-update, where the number
                // marks the InputOutput parameter.
                return this.ExecuteScalarAsync<int?>(sprocName, new[] { pCalendar_Id, pCalendarView_Configuration, pCalendarView_Id }, 2);
            }
        }
    }
}
