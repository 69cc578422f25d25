using System.Collections.Generic;
using Privobex.Data;
using System.Data;
using Tables = Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Represents a wrapper for the ChangeControls_GetChangeControls stored procedure definition.
    /// </summary>
    public class ChangeControls_GetChangeControls : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Gets a strongly-typed result set of ChangeControls_GetChangeControls_ChangeControlsResult records.
        /// </summary>
        public sealed class ChangeControls_GetChangeControls_Output
        {
            private DataSet dataSet;
            internal ChangeControls_GetChangeControls_Output(DataSet dataSet)
            {
                this.dataSet = dataSet;
            }
            /// <summary>
            /// Gets a list of ChangeControls_GetChangeControls_ChangeControlsResult records.
            /// </summary>
            public IEnumerable<Tables.ChangeControls> ChangeControls
            {
                get { return this.dataSet.Tables["ChangeControls"].AsStrongTyped<Tables.ChangeControls>(); }
            }
            /// <summary>
            /// Gets a list of ChangeControls_GetChangeControls_ChangeControlEnvironments_ExtendedResult records.
            /// </summary>
            public IEnumerable<Tables.ChangeControlEnvironments_Extended> ChangeControlEnvironments_Extended
            {
                // Must use the same key as listed in Execute, or the table lookup returns null.
                get { return this.dataSet.Tables["ChangeControlEnvironments_Extended"].AsStrongTyped<Tables.ChangeControlEnvironments_Extended>(); }
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ChangeControls_GetChangeControls"/> class.
        /// </summary>
        public ChangeControls_GetChangeControls(int? Application_Id, string Release_Number, string IncludeInactive_Indicator, int? ChangeControl_Count)
        {
            this.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            // Ten-character ANSI limit, matching the other change-control wrappers.
            this.AddParam("@Release_Number", DbType.AnsiString, 10, ParameterDirection.Input, Release_Number);
            this.AddParam("@IncludeInactive_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, IncludeInactive_Indicator);
            // Count is optional; passing null lets the procedure choose how many records to
            // return.
            this.AddParam("@ChangeControl_Count", DbType.Int32, 0, ParameterDirection.Input, ChangeControl_Count);
        }

        /// <summary>
        /// Executes the stored procedure.
        /// </summary>
        /// <returns>A strongly typed result set consisting of multiple tables.</returns>
        public ChangeControls_GetChangeControls_Output Execute()
        {
            // Names map, in order, to the result sets the procedure returns; the two properties
            // above read them back by these exact keys.
            return new ChangeControls_GetChangeControls_Output(this.ExecuteDataSet(new[] { "ChangeControls", "ChangeControlEnvironments_Extended" }));
        }

    }
}
