using System.Collections.Generic;
using Privobex.Data;
using System.Data;
using Tables = Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Represents a wrapper for the ChangeControls_GetChangeControlPerformances stored procedure definition.
    /// </summary>
    public class ChangeControls_GetChangeControlPerformances : WrappedStoredProcedure<StandardDataFactory>
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="ChangeControls_GetChangeControlPerformances"/> class.
        /// </summary>
        public ChangeControls_GetChangeControlPerformances(int? Application_Id, int? ChangeControl_Id, string Release_Number, string IncludeInactive_Indicator, int? Environment_Id, int? Row_Count)
        {
            this.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            this.AddParam("@ChangeControl_Id", DbType.Int32, 0, ParameterDirection.Input, ChangeControl_Id);
            // Release numbers are limited to 10 ANSI characters; longer values are cut to the
            // parameter size or rejected by the provider.
            this.AddParam("@Release_Number", DbType.AnsiString, 10, ParameterDirection.Input, Release_Number);
            // Indicator flags are one fixed-length character.
            this.AddParam("@IncludeInactive_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, IncludeInactive_Indicator);
            this.AddParam("@Environment_Id", DbType.Int32, 0, ParameterDirection.Input, Environment_Id);
            // Row_Count is passed as given; a null leaves any limit to the procedure.
            this.AddParam("@Row_Count", DbType.Int32, 0, ParameterDirection.Input, Row_Count);
        }

        /// <summary>
        /// Executes the stored procedure.
        /// </summary>
        /// <returns>A strongly typed result set.</returns>
        public IEnumerable<Tables.ChangeControlPerformances_Extended> Execute()
        {
            return this.ExecuteDataTable().AsStrongTyped<Tables.ChangeControlPerformances_Extended>();
        }

        /// <summary>
        /// Executes the stored procedure and enumerates the results using a data reader.
        /// </summary>
        /// <returns>A strongly typed result set.</returns>
        public IEnumerable<Tables.ChangeControlPerformances_Extended> Enumerate()
        {
            // Unlike Execute, this streams rows through a data reader instead of loading a whole
            // table first, so the results should be consumed while the connection is still open.
            return this.ExecuteDataReader<Tables.ChangeControlPerformances_Extended>();
        }

    }
}
