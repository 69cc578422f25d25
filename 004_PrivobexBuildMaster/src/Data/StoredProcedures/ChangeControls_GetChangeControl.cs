using System.Collections.Generic;
using Privobex.Data;
using System.Data;
using Tables = Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Represents a wrapper for the ChangeControls_GetChangeControl stored procedure definition.
    /// </summary>
    public class ChangeControls_GetChangeControl : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Gets a strongly-typed result set of ChangeControls_GetChangeControl_ChangeControlsResult records.
        /// </summary>
        public sealed class ChangeControls_GetChangeControl_Output
        {
            private DataSet dataSet;
            internal ChangeControls_GetChangeControl_Output(DataSet dataSet)
            {
                this.dataSet = dataSet;
            }
            /// <summary>
            /// Gets a list of ChangeControls_GetChangeControl_ChangeControlsResult records.
            /// </summary>
            public IEnumerable<Tables.ChangeControls> ChangeControls
            {
                // Looked up by the name assigned at execution, so this key must match the one
                // passed to ExecuteDataSet exactly.
                get { return this.dataSet.Tables["ChangeControls"].AsStrongTyped<Tables.ChangeControls>(); }
            }
            /// <summary>
            /// Gets a list of ChangeControls_GetChangeControl_ChangeControlEnvironments_ExtendedResult records.
            /// </summary>
            public IEnumerable<Tables.ChangeControlEnvironments_Extended> ChangeControlEnvironments_Extended
            {
                get { return this.dataSet.Tables["ChangeControlEnvironments_Extended"].AsStrongTyped<Tables.ChangeControlEnvironments_Extended>(); }
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ChangeControls_GetChangeControl"/> class.
        /// </summary>
        public ChangeControls_GetChangeControl(int? ChangeControl_Id)
        {
            // A null id is passed through as a nullable value rather than rejected here; the
            // procedure decides how to treat it.
            this.AddParam("@ChangeControl_Id", DbType.Int32, 0, ParameterDirection.Input, ChangeControl_Id);
        }

        /// <summary>
        /// Executes the stored procedure.
        /// </summary>
        /// <returns>A strongly typed result set consisting of multiple tables.</returns>
        public ChangeControls_GetChangeControl_Output Execute()
        {
            // The table names are given in the order the procedure returns its result sets; each
            // name is later used as a key in the output class, so reordering or renaming one here
            // breaks the matching property.
            return new ChangeControls_GetChangeControl_Output(this.ExecuteDataSet(new[] { "ChangeControls", "ChangeControlEnvironments_Extended" }));
        }

    }
}
