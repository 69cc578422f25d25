namespace Privobex.BuildMaster.Data.StoredProcedures
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using Privobex.Data;

    /// <summary>
    /// Invokes the BuildSchedules_CreateOrUpdateRecurring stored procedure.
    /// <para>
    /// Do not modify this class directly. Instead, modify the BuildSchedules_CreateOrUpdateRecurring procedure in
    /// BuildMaster or edit the InvokeProcedures.cs T4 template.
    /// </para>
    /// </summary>
    public class BuildSchedules_CreateOrUpdateRecurring : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Creates or updates a recurring schedule. Every argument may be null and is passed as a
        /// database null; the procedure decides which are required.
        /// </summary>
        public BuildSchedules_CreateOrUpdateRecurring(int? Schedule_Id, string Schedule_Name, int? Application_Id, int? StartTime_Minutes, int? EndTime_Minutes, int? DailyInterval_Minutes, string Recurrence_Type, int? RecurrenceFrequency_Value, string RecurrenceWeeklyDay_Mask, int? RecurrenceMonthlyDay_Value, string RecurrenceMonthlyRelativity_Type, string RecurrenceMonthlyRelativityDay_Type, string RecurrenceMonthlyRelativityWeek_Type, int? RecurrenceMonthlyRelativityWeekDay_Value, string ReleaseFilter_ReleaseType_Code, int? Releasefilter_Workflow_Id, string BuildImporter_Configuration, string Active_Indicator)
            : base()
        
        {
            // This parameter is in-out: pass null to create a schedule or an existing id to update
            // one, and the procedure's value is read back through Schedule_Id after the call.
            this.AddParam("@Schedule_Id", DbType.Int32, 0, ParameterDirection.InputOutput, Schedule_Id);
            this.AddParam("@Schedule_Name", DbType.AnsiString, 100, ParameterDirection.Input, Schedule_Name);
            this.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            this.AddParam("@StartTime_Minutes", DbType.Int32, 0, ParameterDirection.Input, StartTime_Minutes);
            // EndTime_Minutes is sent as Int16 while StartTime_Minutes is Int32, so the end time
            // must fit in -32768 to 32767; a whole day is 24 × 60 = 1440 minutes, which fits.
            this.AddParam("@EndTime_Minutes", DbType.Int16, 0, ParameterDirection.Input, EndTime_Minutes);
            // Int16 limits the daily interval to 32767 minutes; a larger int? passed here cannot
            // be converted to the parameter type.
            this.AddParam("@DailyInterval_Minutes", DbType.Int16, 0, ParameterDirection.Input, DailyInterval_Minutes);
            this.AddParam("@Recurrence_Type", DbType.AnsiString, 10, ParameterDirection.Input, Recurrence_Type);
            this.AddParam("@RecurrenceFrequency_Value", DbType.Int32, 0, ParameterDirection.Input, RecurrenceFrequency_Value);
            // The weekday mask is a fixed-length ANSI string of 7 characters; a shorter value
            // reaches the procedure padded to that length.
            this.AddParam("@RecurrenceWeeklyDay_Mask", DbType.AnsiStringFixedLength, 7, ParameterDirection.Input, RecurrenceWeeklyDay_Mask);
            // Byte holds only 0 to 255, so the int? given for the monthly day must stay in that
            // range or the conversion fails.
            this.AddParam("@RecurrenceMonthlyDay_Value", DbType.Byte, 0, ParameterDirection.Input, RecurrenceMonthlyDay_Value);
            this.AddParam("@RecurrenceMonthlyRelativity_Type", DbType.AnsiString, 4, ParameterDirection.Input, RecurrenceMonthlyRelativity_Type);
            this.AddParam("@RecurrenceMonthlyRelativityDay_Type", DbType.AnsiString, 5, ParameterDirection.Input, RecurrenceMonthlyRelativityDay_Type);
            this.AddParam("@RecurrenceMonthlyRelativityWeek_Type", DbType.AnsiString, 7, ParameterDirection.Input, RecurrenceMonthlyRelativityWeek_Type);
            // Byte parameter: the int? value must be between 0 and 255.
            this.AddParam("@RecurrenceMonthlyRelativityWeekDay_Value", DbType.Byte, 0, ParameterDirection.Input, RecurrenceMonthlyRelativityWeekDay_Value);
            this.AddParam("@ReleaseFilter_ReleaseType_Code", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, ReleaseFilter_ReleaseType_Code);
            this.AddParam("@Releasefilter_Workflow_Id", DbType.Int32, 0, ParameterDirection.Input, Releasefilter_Workflow_Id);
            // The build-importer configuration is sent as XML, so the string must be well-formed
            // XML or null.
            this.AddParam("@BuildImporter_Configuration", DbType.Xml, 0, ParameterDirection.Input, BuildImporter_Configuration);
            // A one-character fixed-length code; longer strings do not fit the declared size.
            this.AddParam("@Active_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Active_Indicator);
        }
        
        /// <summary>
        /// OUTPUT: References the value of the @Schedule_Id parameter in the procedure BuildSchedules_CreateOrUpdateRecurring.
        /// </summary>
        public int? Schedule_Id { get { return this.GetParamVal<int?>("@Schedule_Id"); } }
        
        /// <summary>
        /// Invokes the procedure BuildSchedules_CreateOrUpdateRecurring.
        /// </summary>
        public int? Execute()
        {
            // The call must run before Schedule_Id is read, since the id assigned by the procedure
            // is only in the parameter afterwards; reading it earlier yields what was passed in.
            this.ExecuteNonQuery();
            return this.Schedule_Id;
        }
    }

    /// <summary>
    /// Invokes the BuildSchedules_CreateOrUpdateSchedule stored procedure.
    /// <para>
    /// Do not modify this class directly. Instead, modify the BuildSchedules_CreateOrUpdateSchedule procedure in
    /// BuildMaster or edit the InvokeProcedures.cs T4 template.
    /// </para>
    /// </summary>
    public class BuildSchedules_CreateOrUpdateSchedule : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// General form that covers recurring, source-control and URL triggered schedules through
        /// one procedure; Schedule_Type selects which group of the remaining arguments applies.
        /// </summary>
        public BuildSchedules_CreateOrUpdateSchedule(int? Schedule_Id, string Schedule_Name, int? Application_Id, string Active_Indicator, string Schedule_Type, int? StartTime_Minutes, int? EndTime_Minutes, int? DailyInterval_Minutes, string Recurrence_Type, int? RecurrenceFrequency_Value, string RecurrenceWeeklyDay_Mask, int? RecurrenceMonthlyDay_Value, string RecurrenceMonthlyRelativity_Type, string RecurrenceMonthlyRelativityDay_Type, string RecurrenceMonthlyRelativityWeek_Type, int? RecurrenceMonthlyRelativityWeekDay_Value, string Url_AllowedIP_CSV, string Url_Username_Text, string Url_Password_Text, string SourceControl_Path_Name, int? SourceControl_Provider_Id, int? SourceControl_QuietPeriod_Minutes, string ReleaseFilter_ReleaseType_Code, int? Releasefilter_Workflow_Id)
            : base()
        
        {
            // In-out like the other create-or-update wrappers: null creates, an existing id
            // updates, and Execute returns the id left in the parameter.
            this.AddParam("@Schedule_Id", DbType.Int32, 0, ParameterDirection.InputOutput, Schedule_Id);
            this.AddParam("@Schedule_Name", DbType.AnsiString, 100, ParameterDirection.Input, Schedule_Name);
            this.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            this.AddParam("@Active_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Active_Indicator);
            this.AddParam("@Schedule_Type", DbType.AnsiString, 15, ParameterDirection.Input, Schedule_Type);
            this.AddParam("@StartTime_Minutes", DbType.Int32, 0, ParameterDirection.Input, StartTime_Minutes);
            this.AddParam("@EndTime_Minutes", DbType.Int16, 0, ParameterDirection.Input, EndTime_Minutes);
            this.AddParam("@DailyInterval_Minutes", DbType.Int16, 0, ParameterDirection.Input, DailyInterval_Minutes);
            this.AddParam("@Recurrence_Type", DbType.AnsiString, 10, ParameterDirection.Input, Recurrence_Type);
            this.AddParam("@RecurrenceFrequency_Value", DbType.Int32, 0, ParameterDirection.Input, RecurrenceFrequency_Value);
            this.AddParam("@RecurrenceWeeklyDay_Mask", DbType.AnsiStringFixedLength, 7, ParameterDirection.Input, RecurrenceWeeklyDay_Mask);
            this.AddParam("@RecurrenceMonthlyDay_Value", DbType.Byte, 0, ParameterDirection.Input, RecurrenceMonthlyDay_Value);
            this.AddParam("@RecurrenceMonthlyRelativity_Type", DbType.AnsiString, 4, ParameterDirection.Input, RecurrenceMonthlyRelativity_Type);
            this.AddParam("@RecurrenceMonthlyRelativityDay_Type", DbType.AnsiString, 5, ParameterDirection.Input, RecurrenceMonthlyRelativityDay_Type);
            this.AddParam("@RecurrenceMonthlyRelativityWeek_Type", DbType.AnsiString, 7, ParameterDirection.Input, RecurrenceMonthlyRelativityWeek_Type);
            this.AddParam("@RecurrenceMonthlyRelativityWeekDay_Value", DbType.Byte, 0, ParameterDirection.Input, RecurrenceMonthlyRelativityWeekDay_Value);
            // A size of -1 declares the string without a length limit, so any number of addresses
            // in the comma-separated list can be sent.
            this.AddParam("@Url_AllowedIP_CSV", DbType.AnsiString, -1, ParameterDirection.Input, Url_AllowedIP_CSV);
            this.AddParam("@Url_Username_Text", DbType.AnsiString, 50, ParameterDirection.Input, Url_Username_Text);
            // The password is sent as plain ANSI text of at most 50 characters.
            this.AddParam("@Url_Password_Text", DbType.AnsiString, 50, ParameterDirection.Input, Url_Password_Text);
            this.AddParam("@SourceControl_Path_Name", DbType.AnsiString, 250, ParameterDirection.Input, SourceControl_Path_Name);
            this.AddParam("@SourceControl_Provider_Id", DbType.Int32, 0, ParameterDirection.Input, SourceControl_Provider_Id);
            this.AddParam("@SourceControl_QuietPeriod_Minutes", DbType.Int32, 0, ParameterDirection.Input, SourceControl_QuietPeriod_Minutes);
            this.AddParam("@ReleaseFilter_ReleaseType_Code", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, ReleaseFilter_ReleaseType_Code);
            this.AddParam("@Releasefilter_Workflow_Id", DbType.Int32, 0, ParameterDirection.Input, Releasefilter_Workflow_Id);
        }
        
        /// <summary>
        /// OUTPUT: References the value of the @Schedule_Id parameter in the procedure BuildSchedules_CreateOrUpdateSchedule.
        /// </summary>
        public int? Schedule_Id { get { return this.GetParamVal<int?>("@Schedule_Id"); } }
        
        /// <summary>
        /// Invokes the procedure BuildSchedules_CreateOrUpdateSchedule.
        /// </summary>
        public int? Execute()
        {
            // Reads the id only after the procedure has run so a newly assigned id is returned.
            this.ExecuteNonQuery();
            return this.Schedule_Id;
        }
    }

    /// <summary>
    /// Invokes the BuildSchedules_CreateOrUpdateSCMTriggered stored procedure.
    /// <para>
    /// Do not modify this class directly. Instead, modify the BuildSchedules_CreateOrUpdateSCMTriggered procedure in
    /// BuildMaster or edit the InvokeProcedures.cs T4 template.
    /// </para>
    /// </summary>
    public class BuildSchedules_CreateOrUpdateSCMTriggered : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Creates or updates a schedule started by source-control changes; the quiet period is
        /// given in minutes as Int32.
        /// </summary>
        public BuildSchedules_CreateOrUpdateSCMTriggered(int? Schedule_Id, string Schedule_Name, int? Application_Id, string SourceControl_Path_Name, int? SourceControl_Provider_Id, int? SourceControl_QuietPeriod_Minutes, string ReleaseFilter_ReleaseType_Code, int? Releasefilter_Workflow_Id, string Active_Indicator)
            : base()
        
        {
            // Pass null to create; the returned value is the id the procedure stores in this
            // in-out parameter.
            this.AddParam("@Schedule_Id", DbType.Int32, 0, ParameterDirection.InputOutput, Schedule_Id);
            this.AddParam("@Schedule_Name", DbType.AnsiString, 100, ParameterDirection.Input, Schedule_Name);
            this.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            this.AddParam("@SourceControl_Path_Name", DbType.AnsiString, 250, ParameterDirection.Input, SourceControl_Path_Name);
            this.AddParam("@SourceControl_Provider_Id", DbType.Int32, 0, ParameterDirection.Input, SourceControl_Provider_Id);
            this.AddParam("@SourceControl_QuietPeriod_Minutes", DbType.Int32, 0, ParameterDirection.Input, SourceControl_QuietPeriod_Minutes);
            this.AddParam("@ReleaseFilter_ReleaseType_Code", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, ReleaseFilter_ReleaseType_Code);
            this.AddParam("@Releasefilter_Workflow_Id", DbType.Int32, 0, ParameterDirection.Input, Releasefilter_Workflow_Id);
            this.AddParam("@Active_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Active_Indicator);
        }
        
        /// <summary>
        /// OUTPUT: References the value of the @Schedule_Id parameter in the procedure BuildSchedules_CreateOrUpdateSCMTriggered.
        /// </summary>
        public int? Schedule_Id { get { return this.GetParamVal<int?>("@Schedule_Id"); } }
        
        /// <summary>
        /// Invokes the procedure BuildSchedules_CreateOrUpdateSCMTriggered.
        /// </summary>
        public int? Execute()
        {
            // Executes first, then returns the in-out id.
            this.ExecuteNonQuery();
            return this.Schedule_Id;
        }
    }

    /// <summary>
    /// Invokes the BuildSchedules_CreateOrUpdateURLTriggered stored procedure.
    /// <para>
    /// Do not modify this class directly. Instead, modify the BuildSchedules_CreateOrUpdateURLTriggered procedure in
    /// BuildMaster or edit the InvokeProcedures.cs T4 template.
    /// </para>
    /// </summary>
    public class BuildSchedules_CreateOrUpdateURLTriggered : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Creates or updates a schedule started by calling a URL; access is described by the
        /// allowed-address list and the user name and password.
        /// </summary>
        public BuildSchedules_CreateOrUpdateURLTriggered(int? Schedule_Id, string Schedule_Name, int? Application_Id, string Url_AllowedIP_CSV, string Url_Username_Text, string Url_Password_Text, string ReleaseFilter_ReleaseType_Code, int? Releasefilter_Workflow_Id, string BuildImporter_Configuration, string Active_Indicator)
            : base()
        
        {
            this.AddParam("@Schedule_Id", DbType.Int32, 0, ParameterDirection.InputOutput, Schedule_Id);
            this.AddParam("@Schedule_Name", DbType.AnsiString, 100, ParameterDirection.Input, Schedule_Name);
            this.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            // Size -1 leaves the address list unbounded.
            this.AddParam("@Url_AllowedIP_CSV", DbType.AnsiString, -1, ParameterDirection.Input, Url_AllowedIP_CSV);
            this.AddParam("@Url_Username_Text", DbType.AnsiString, 50, ParameterDirection.Input, Url_Username_Text);
            this.AddParam("@Url_Password_Text", DbType.AnsiString, 50, ParameterDirection.Input, Url_Password_Text);
            this.AddParam("@ReleaseFilter_ReleaseType_Code", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, ReleaseFilter_ReleaseType_Code);
            this.AddParam("@Releasefilter_Workflow_Id", DbType.Int32, 0, ParameterDirection.Input, Releasefilter_Workflow_Id);
            // Must be well-formed XML or null.
            this.AddParam("@BuildImporter_Configuration", DbType.Xml, 0, ParameterDirection.Input, BuildImporter_Configuration);
            this.AddParam("@Active_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Active_Indicator);
        }
        
        /// <summary>
        /// OUTPUT: References the value of the @Schedule_Id parameter in the procedure BuildSchedules_CreateOrUpdateURLTriggered.
        /// </summary>
        public int? Schedule_Id { get { return this.GetParamVal<int?>("@Schedule_Id"); } }
        
        /// <summary>
        /// Invokes the procedure BuildSchedules_CreateOrUpdateURLTriggered.
        /// </summary>
        public int? Execute()
        {
            // Executes first, then returns the in-out id.
            this.ExecuteNonQuery();
            return this.Schedule_Id;
        }
    }

    /// <summary>
    /// Invokes the BuildSchedules_DeleteBuildSchedule stored procedure.
    /// <para>
    /// Do not modify this class directly. Instead, modify the BuildSchedules_DeleteBuildSchedule procedure in
    /// BuildMaster or edit the InvokeProcedures.cs T4 template.
    /// </para>
    /// </summary>
    public class BuildSchedules_DeleteBuildSchedule : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Deletes one schedule by id; nothing is returned, so callers cannot tell from this
        /// wrapper whether a row existed.
        /// </summary>
        public BuildSchedules_DeleteBuildSchedule(int? Schedule_Id)
            : base()
        
        {
            this.AddParam("@Schedule_Id", DbType.Int32, 0, ParameterDirection.Input, Schedule_Id);
        }
        /// <summary>
        /// Invokes the procedure BuildSchedules_DeleteBuildSchedule.
        /// </summary>
        public void Execute()
        {
            this.ExecuteNonQuery();
        }
    }

    /// <summary>
    /// Invokes the BuildSchedules_GetBuildSchedule stored procedure.
    /// <para>
    /// Do not modify this class directly. Instead, modify the BuildSchedules_GetBuildSchedule procedure in
    /// BuildMaster or edit the InvokeProcedures.cs T4 template.
    /// </para>
    /// </summary>
    public class BuildSchedules_GetBuildSchedule : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>Encapsulates the output of the BuildSchedules_GetBuildSchedule procedure.</summary>
        public sealed class BuildSchedules_GetBuildSchedule_Output
        {
            /// <summary>
            /// Holds every result set of one call; each property below looks up its table by name
            /// in this DataSet.
            /// </summary>
            private System.Data.DataSet dataSet;
            /// <summary>Initializes a new instance of the <see cref="BuildSchedules_GetBuildSchedule_Output"/> class.</summary>
            /// <param name="dataSet">The DataSet containing the procedure's results.</param>
            internal BuildSchedules_GetBuildSchedule_Output(System.Data.DataSet dataSet) { this.dataSet = dataSet; }
            /// <summary>Gets the strong-typed collection of records from the BuildSchedules_Extended result set.</summary>
            public System.Collections.Generic.IEnumerable<Tables.BuildSchedules_Extended> BuildSchedules_Extended { get { return this.dataSet.Tables["BuildSchedules_Extended"].AsStrongTyped<Tables.BuildSchedules_Extended>(); } }
            /// <summary>Gets the strong-typed collection of records from the BuildScheduleVariableDefinitions_Extended result set.</summary>
            public System.Collections.Generic.IEnumerable<Tables.BuildScheduleVariableDefinitions_Extended> BuildScheduleVariableDefinitions_Extended { get { return this.dataSet.Tables["BuildScheduleVariableDefinitions_Extended"].AsStrongTyped<Tables.BuildScheduleVariableDefinitions_Extended>(); } }
        }
        /// <summary>
        /// Reads one schedule together with its variable definitions.
        /// </summary>
        public BuildSchedules_GetBuildSchedule(int? Schedule_Id)
            : base()
        
        {
            this.AddParam("@Schedule_Id", DbType.Int32, 0, ParameterDirection.Input, Schedule_Id);
        }
        /// <summary>
        /// Invokes the procedure BuildSchedules_GetBuildSchedule.
        /// </summary>
        public BuildSchedules_GetBuildSchedule_Output Execute()
        {
            // The names in this array label the procedure's result sets in the order they are
            // returned, and the output properties look tables up by these exact names; reordering
            // or renaming either side breaks the lookup.
            return new BuildSchedules_GetBuildSchedule_Output(this.ExecuteDataSet(new[] { "BuildSchedules_Extended", "BuildScheduleVariableDefinitions_Extended" }));
        }
    }

    /// <summary>
    /// Invokes the BuildSchedules_GetBuildSchedules stored procedure.
    /// <para>
    /// Do not modify this class directly. Instead, modify the BuildSchedules_GetBuildSchedules procedure in
    /// BuildMaster or edit the InvokeProcedures.cs T4 template.
    /// </para>
    /// </summary>
    public class BuildSchedules_GetBuildSchedules : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Filters schedules by application and active flag; null values are passed through as
        /// database nulls.
        /// </summary>
        public BuildSchedules_GetBuildSchedules(int? Application_Id, string Active_Indicator)
            : base()
        
        {
            this.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            this.AddParam("@Active_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Active_Indicator);
        }
        
        /// <summary>
        /// Invokes the procedure BuildSchedules_GetBuildSchedules.
        /// </summary>
        public System.Collections.Generic.IEnumerable<Tables.BuildSchedules_Extended> Execute()
        {
            // Loads the whole result into a DataTable before returning the typed rows.
            return this.ExecuteDataTable().AsStrongTyped<Tables.BuildSchedules_Extended>();
        }
        /// <summary>
        /// Invokes the procedure BuildSchedules_GetBuildSchedules and enumerates its results.
        /// </summary>
        public System.Collections.Generic.IEnumerable<Tables.BuildSchedules_Extended> Enumerate()
        {
            // Reads rows through a data reader instead of building a DataTable first.
            return this.ExecuteDataReader<Tables.BuildSchedules_Extended>();
        }
    }

    /// <summary>
    /// Invokes the BuildSchedules_SetLastExecutionDate stored procedure.
    /// <para>
    /// Do not modify this class directly. Instead, modify the BuildSchedules_SetLastExecutionDate procedure in
    /// BuildMaster or edit the InvokeProcedures.cs T4 template.
    /// </para>
    /// </summary>
    public class BuildSchedules_SetLastExecutionDate : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Stores the time a schedule last ran; DbType.DateTime is used, so the value must fall in
        /// that type's range.
        /// </summary>
        public BuildSchedules_SetLastExecutionDate(int? Schedule_Id, DateTime? LastExecution_Date)
            : base()
        
        {
            this.AddParam("@Schedule_Id", DbType.Int32, 0, ParameterDirection.Input, Schedule_Id);
            this.AddParam("@LastExecution_Date", DbType.DateTime, 0, ParameterDirection.Input, LastExecution_Date);
        }
        /// <summary>
        /// Invokes the procedure BuildSchedules_SetLastExecutionDate.
        /// </summary>
        public void Execute()
        {
            this.ExecuteNonQuery();
        }
    }

    /// <summary>
    /// Invokes the BuildSchedules_SetVariableDefinition stored procedure.
    /// <para>
    /// Do not modify this class directly. Instead, modify the BuildSchedules_SetVariableDefinition procedure in
    /// BuildMaster or edit the InvokeProcedures.cs T4 template.
    /// </para>
    /// </summary>
    public class BuildSchedules_SetVariableDefinition : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Sets one variable's value for a schedule, identified by schedule id and variable
        /// declaration id.
        /// </summary>
        public BuildSchedules_SetVariableDefinition(int? Schedule_Id, int? VariableDeclaration_Id, string Value_Text)
            : base()
        
        {
            this.AddParam("@Schedule_Id", DbType.Int32, 0, ParameterDirection.Input, Schedule_Id);
            this.AddParam("@VariableDeclaration_Id", DbType.Int32, 0, ParameterDirection.Input, VariableDeclaration_Id);
            // Size -1 leaves the value text unbounded.
            this.AddParam("@Value_Text", DbType.AnsiString, -1, ParameterDirection.Input, Value_Text);
        }
        /// <summary>
        /// Invokes the procedure BuildSchedules_SetVariableDefinition.
        /// </summary>
        public void Execute()
        {
            this.ExecuteNonQuery();
        }
    }

    /// <summary>
    /// Invokes the BuildTestResults_GetAllGroups stored procedure.
    /// <para>
    /// Do not modify this class directly. Instead, modify the BuildTestResults_GetAllGroups procedure in
    /// BuildMaster or edit the InvokeProcedures.cs T4 template.
    /// </para>
    /// </summary>
    public class BuildTestResults_GetAllGroups : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Takes no arguments; the procedure returns all test groups.
        /// </summary>
        public BuildTestResults_GetAllGroups()
            : base()
        
        {
        }
        
        /// <summary>
        /// Invokes the procedure BuildTestResults_GetAllGroups.
        /// </summary>
        public System.Collections.Generic.IEnumerable<Tables.BuildTestResults_AllGroups> Execute()
        {
            // Materializes every group into a DataTable first.
            return this.ExecuteDataTable().AsStrongTyped<Tables.BuildTestResults_AllGroups>();
        }
        /// <summary>
        /// Invokes the procedure BuildTestResults_GetAllGroups and enumerates its results.
        /// </summary>
        public System.Collections.Generic.IEnumerable<Tables.BuildTestResults_AllGroups> Enumerate()
        {
            // Reads groups through a data reader without a DataTable.
            return this.ExecuteDataReader<Tables.BuildTestResults_AllGroups>();
        }
    }

    /// <summary>
    /// Invokes the BuildTestResults_GetTestGroupResults stored procedure.
    /// <para>
    /// Do not modify this class directly. Instead, modify the BuildTestResults_GetTestGroupResults procedure in
    /// BuildMaster or edit the InvokeProcedures.cs T4 template.
    /// </para>
    /// </summary>
    public class BuildTestResults_GetTestGroupResults : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Returns per-group results for one execution id.
        /// </summary>
        public BuildTestResults_GetTestGroupResults(int? Execution_Id)
            : base()
        
        {
            this.AddParam("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id);
        }
        
        /// <summary>
        /// Invokes the procedure BuildTestResults_GetTestGroupResults.
        /// </summary>
        public System.Collections.Generic.IEnumerable<Tables.BuildTestResults_TestGroupResults> Execute()
        {
            return this.ExecuteDataTable().AsStrongTyped<Tables.BuildTestResults_TestGroupResults>();
        }
        /// <summary>
        /// Invokes the procedure BuildTestResults_GetTestGroupResults and enumerates its results.
        /// </summary>
        public System.Collections.Generic.IEnumerable<Tables.BuildTestResults_TestGroupResults> Enumerate()
        {
            return this.ExecuteDataReader<Tables.BuildTestResults_TestGroupResults>();
        }
    }

    /// <summary>
    /// Invokes the BuildTestResults_GetTestGroupResultsForBuild stored procedure.
    /// <para>
    /// Do not modify this class directly. Instead, modify the BuildTestResults_GetTestGroupResultsForBuild procedure in
    /// BuildMaster or edit the InvokeProcedures.cs T4 template.
    /// </para>
    /// </summary>
    public class BuildTestResults_GetTestGroupResultsForBuild : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Looks a build up by application, release number and build number instead of by execution
        /// id.
        /// </summary>
        public BuildTestResults_GetTestGroupResultsForBuild(int? Application_Id, string Release_Number, string Build_Number)
            : base()
        
        {
            this.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            // Release and build numbers are ANSI strings of at most 10 characters each.
            this.AddParam("@Release_Number", DbType.AnsiString, 10, ParameterDirection.Input, Release_Number);
            this.AddParam("@Build_Number", DbType.AnsiString, 10, ParameterDirection.Input, Build_Number);
        }
        
        /// <summary>
        /// Invokes the procedure BuildTestResults_GetTestGroupResultsForBuild.
        /// </summary>
        public System.Collections.Generic.IEnumerable<Tables.BuildTestResults_TestGroupResults> Execute()
        {
            return this.ExecuteDataTable().AsStrongTyped<Tables.BuildTestResults_TestGroupResults>();
        }
        /// <summary>
        /// Invokes the procedure BuildTestResults_GetTestGroupResultsForBuild and enumerates its results.
        /// </summary>
        public System.Collections.Generic.IEnumerable<Tables.BuildTestResults_TestGroupResults> Enumerate()
        {
            return this.ExecuteDataReader<Tables.BuildTestResults_TestGroupResults>();
        }
    }

    /// <summary>
    /// Invokes the BuildTestResults_GetTestHistory stored procedure.
    /// <para>
    /// Do not modify this class directly. Instead, modify the BuildTestResults_GetTestHistory procedure in
    /// BuildMaster or edit the InvokeProcedures.cs T4 template.
    /// </para>
    /// </summary>
    public class BuildTestResults_GetTestHistory : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Returns history for one test; Row_Count is handed to the procedure to bound the rows it
        /// returns.
        /// </summary>
        public BuildTestResults_GetTestHistory(string Test_Name, string Group_Name, int? Application_Id, string TestStatus_Code, int? Row_Count)
            : base()
        
        {
            this.AddParam("@Test_Name", DbType.AnsiString, 255, ParameterDirection.Input, Test_Name);
            // Group names here are limited to 50 characters, while change-control groups allow
            // 100.
            this.AddParam("@Group_Name", DbType.AnsiString, 50, ParameterDirection.Input, Group_Name);
            this.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            this.AddParam("@TestStatus_Code", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, TestStatus_Code);
            this.AddParam("@Row_Count", DbType.Int32, 0, ParameterDirection.Input, Row_Count);
        }
        
        /// <summary>
        /// Invokes the procedure BuildTestResults_GetTestHistory.
        /// </summary>
        public System.Collections.Generic.IEnumerable<Tables.BuildTestResults_Extended> Execute()
        {
            return this.ExecuteDataTable().AsStrongTyped<Tables.BuildTestResults_Extended>();
        }
        /// <summary>
        /// Invokes the procedure BuildTestResults_GetTestHistory and enumerates its results.
        /// </summary>
        public System.Collections.Generic.IEnumerable<Tables.BuildTestResults_Extended> Enumerate()
        {
            return this.ExecuteDataReader<Tables.BuildTestResults_Extended>();
        }
    }

    /// <summary>
    /// Invokes the BuildTestResults_GetTestLog stored procedure.
    /// <para>
    /// Do not modify this class directly. Instead, modify the BuildTestResults_GetTestLog procedure in
    /// BuildMaster or edit the InvokeProcedures.cs T4 template.
    /// </para>
    /// </summary>
    public class BuildTestResults_GetTestLog : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Identifies one test inside an execution by group name and its sequence number.
        /// </summary>
        public BuildTestResults_GetTestLog(int? Execution_Id, string Group_Name, int? Test_Sequence)
            : base()
        
        {
            this.AddParam("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id);
            this.AddParam("@Group_Name", DbType.AnsiString, 50, ParameterDirection.Input, Group_Name);
            this.AddParam("@Test_Sequence", DbType.Int32, 0, ParameterDirection.Input, Test_Sequence);
        }
        
        /// <summary>
        /// Invokes the procedure BuildTestResults_GetTestLog.
        /// </summary>
        public System.Collections.Generic.IEnumerable<Tables.BuildTestResults_Extended> Execute()
        {
            return this.ExecuteDataTable().AsStrongTyped<Tables.BuildTestResults_Extended>();
        }
        /// <summary>
        /// Invokes the procedure BuildTestResults_GetTestLog and enumerates its results.
        /// </summary>
        public System.Collections.Generic.IEnumerable<Tables.BuildTestResults_Extended> Enumerate()
        {
            return this.ExecuteDataReader<Tables.BuildTestResults_Extended>();
        }
    }

    /// <summary>
    /// Invokes the BuildTestResults_GetTestResults stored procedure.
    /// <para>
    /// Do not modify this class directly. Instead, modify the BuildTestResults_GetTestResults procedure in
    /// BuildMaster or edit the InvokeProcedures.cs T4 template.
    /// </para>
    /// </summary>
    public class BuildTestResults_GetTestResults : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Returns the test results of one execution, limited by group name.
        /// </summary>
        public BuildTestResults_GetTestResults(int? Execution_Id, string Group_Name)
            : base()
        
        {
            this.AddParam("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id);
            this.AddParam("@Group_Name", DbType.AnsiString, 50, ParameterDirection.Input, Group_Name);
        }
        
        /// <summary>
        /// Invokes the procedure BuildTestResults_GetTestResults.
        /// </summary>
        public System.Collections.Generic.IEnumerable<Tables.BuildTestResults_Extended> Execute()
        {
            return this.ExecuteDataTable().AsStrongTyped<Tables.BuildTestResults_Extended>();
        }
        /// <summary>
        /// Invokes the procedure BuildTestResults_GetTestResults and enumerates its results.
        /// </summary>
        public System.Collections.Generic.IEnumerable<Tables.BuildTestResults_Extended> Enumerate()
        {
            return this.ExecuteDataReader<Tables.BuildTestResults_Extended>();
        }
    }

    /// <summary>
    /// Invokes the BuildTestResults_RecordTestResult stored procedure.
    /// <para>
    /// Do not modify this class directly. Instead, modify the BuildTestResults_RecordTestResult procedure in
    /// BuildMaster or edit the InvokeProcedures.cs T4 template.
    /// </para>
    /// </summary>
    public class BuildTestResults_RecordTestResult : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Records one test outcome for an execution; the status is a single-character code and the
        /// start and end are DbType.DateTime values.
        /// </summary>
        public BuildTestResults_RecordTestResult(int? Execution_Id, string Group_Name, string Test_Name, string TestStatus_Code, string TestResult_Text, DateTime? TestStarted_Date, DateTime? TestEnded_Date)
            : base()
        
        {
            this.AddParam("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id);
            this.AddParam("@Group_Name", DbType.AnsiString, 50, ParameterDirection.Input, Group_Name);
            this.AddParam("@Test_Name", DbType.AnsiString, 255, ParameterDirection.Input, Test_Name);
            this.AddParam("@TestStatus_Code", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, TestStatus_Code);
            // Size -1 leaves the result text unbounded, so long output can be stored.
            this.AddParam("@TestResult_Text", DbType.AnsiString, -1, ParameterDirection.Input, TestResult_Text);
            this.AddParam("@TestStarted_Date", DbType.DateTime, 0, ParameterDirection.Input, TestStarted_Date);
            this.AddParam("@TestEnded_Date", DbType.DateTime, 0, ParameterDirection.Input, TestEnded_Date);
        }
        /// <summary>
        /// Invokes the procedure BuildTestResults_RecordTestResult.
        /// </summary>
        public void Execute()
        {
            // Returns nothing; a failure surfaces as an exception from the execution call.
            this.ExecuteNonQuery();
        }
    }

    /// <summary>
    /// Invokes the ChangeControlPerformances_GetReleaseSummary stored procedure.
    /// <para>
    /// Do not modify this class directly. Instead, modify the ChangeControlPerformances_GetReleaseSummary procedure in
    /// BuildMaster or edit the InvokeProcedures.cs T4 template.
    /// </para>
    /// </summary>
    public class ChangeControlPerformances_GetReleaseSummary : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Returns the release summary for one change-control record.
        /// </summary>
        public ChangeControlPerformances_GetReleaseSummary(int? ChangeControl_Id)
            : base()
        
        {
            this.AddParam("@ChangeControl_Id", DbType.Int32, 0, ParameterDirection.Input, ChangeControl_Id);
        }
        
        /// <summary>
        /// Invokes the procedure ChangeControlPerformances_GetReleaseSummary.
        /// </summary>
        public System.Collections.Generic.IEnumerable<Tables.ChangeControlPerformances_ReleaseSummary> Execute()
        {
            // Loads all summary rows into a DataTable first.
            return this.ExecuteDataTable().AsStrongTyped<Tables.ChangeControlPerformances_ReleaseSummary>();
        }
        /// <summary>
        /// Invokes the procedure ChangeControlPerformances_GetReleaseSummary and enumerates its results.
        /// </summary>
        public System.Collections.Generic.IEnumerable<Tables.ChangeControlPerformances_ReleaseSummary> Enumerate()
        {
            // Reads summary rows through a data reader.
            return this.ExecuteDataReader<Tables.ChangeControlPerformances_ReleaseSummary>();
        }
    }

    /// <summary>
    /// Invokes the ChangeControls_CreateOrUpdateChangeControl stored procedure.
    /// <para>
    /// Do not modify this class directly. Instead, modify the ChangeControls_CreateOrUpdateChangeControl procedure in
    /// BuildMaster or edit the InvokeProcedures.cs T4 template.
    /// </para>
    /// </summary>
    public class ChangeControls_CreateOrUpdateChangeControl : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Creates or updates a change-control record; environments are passed together as one
        /// comma-separated string.
        /// </summary>
        public ChangeControls_CreateOrUpdateChangeControl(int? ChangeControl_Id, string ChangeControl_Name, int? Application_Id, string Release_Number, string Group_Name, string Description_Text, string Principal_Name, string PrincipalType_Code, string PerformanceType_Code, string Active_Indicator, string Environments_Csv)
            : base()
        
        {
            // In-out: null creates a record, an existing id updates it, and Execute returns the
            // value the procedure leaves here.
            this.AddParam("@ChangeControl_Id", DbType.Int32, 0, ParameterDirection.InputOutput, ChangeControl_Id);
            this.AddParam("@ChangeControl_Name", DbType.AnsiString, 100, ParameterDirection.Input, ChangeControl_Name);
            this.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            this.AddParam("@Release_Number", DbType.AnsiString, 10, ParameterDirection.Input, Release_Number);
            this.AddParam("@Group_Name", DbType.AnsiString, 100, ParameterDirection.Input, Group_Name);
            this.AddParam("@Description_Text", DbType.AnsiString, -1, ParameterDirection.Input, Description_Text);
            this.AddParam("@Principal_Name", DbType.AnsiString, 255, ParameterDirection.Input, Principal_Name);
            this.AddParam("@PrincipalType_Code", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, PrincipalType_Code);
            this.AddParam("@PerformanceType_Code", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, PerformanceType_Code);
            this.AddParam("@Active_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Active_Indicator);
            // Size -1 leaves the environment list unbounded.
            this.AddParam("@Environments_Csv", DbType.AnsiString, -1, ParameterDirection.Input, Environments_Csv);
        }
        
        /// <summary>
        /// OUTPUT: References the value of the @ChangeControl_Id parameter in the procedure ChangeControls_CreateOrUpdateChangeControl.
        /// </summary>
        public int? ChangeControl_Id { get { return this.GetParamVal<int?>("@ChangeControl_Id"); } }
        
        /// <summary>
        /// Invokes the procedure ChangeControls_CreateOrUpdateChangeControl.
        /// </summary>
        public int? Execute()
        {
            // The id is read only after the procedure has run so a new id is returned.
            this.ExecuteNonQuery();
            return this.ChangeControl_Id;
        }
    }

    /// <summary>
    /// Invokes the ChangeControls_DeleteChangeControl stored procedure.
    /// <para>
    /// Do not modify this class directly. Instead, modify the ChangeControls_DeleteChangeControl procedure in
    /// BuildMaster or edit the InvokeProcedures.cs T4 template.
    /// </para>
    /// </summary>
    public class ChangeControls_DeleteChangeControl : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Deletes one change-control record by id and returns nothing.
        /// </summary>
        public ChangeControls_DeleteChangeControl(int? ChangeControl_Id)
            : base()
        
        {
            this.AddParam("@ChangeControl_Id", DbType.Int32, 0, ParameterDirection.Input, ChangeControl_Id);
        }
        /// <summary>
        /// Invokes the procedure ChangeControls_DeleteChangeControl.
        /// </summary>
        public void Execute()
        {
            this.ExecuteNonQuery();
        }
    }
}
