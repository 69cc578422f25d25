using System;
using System.Linq;
using System.Data;
using System.Collections.Generic;
using Privobex.Data;
using Privobex.BuildMaster.Data;
using Tables = Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Represents the Applications_GetApplication stored procedure.
    /// </summary>
    public class Applications_GetApplication : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Initializes a new <see cref="Applications_GetApplication"/> instance.
        /// </summary>
        /// <param name="Application_Id">Application_Id value for the stored procedure call.</param>
        public Applications_GetApplication(int? Application_Id)
        {
            this.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
        }

        /// <summary>
        /// Executes the Applications_GetApplication stored procedure and returns the results in an Applications_GetApplication_Output.
        /// </summary>
        public Applications_GetApplication_Output Execute()
        {
            // The table names map the result sets in order: the first becomes
            // Applications_Extended and the second Deployables_Extended.
            return new Applications_GetApplication_Output(this.ExecuteDataSet("Applications_Extended", "Deployables_Extended"));
        }

        /// <summary>
        /// Represents the output of the Applications_GetApplication stored procedure.
        /// </summary>
        public sealed class Applications_GetApplication_Output
        {
            System.Data.DataSet dataSet;
            /// <summary>
            /// The output keeps the whole DataSet, and each property reads one table from it by
            /// name.
            /// </summary>
            internal Applications_GetApplication_Output(System.Data.DataSet dataSet)
            {
                this.dataSet = dataSet;
            }

            /// <summary>
            /// Gets the Applications_Extended result from the Applications_GetApplication stored procedure.
            /// </summary>
            public IEnumerable<Tables.Applications_Extended> Applications_Extended
            {
                // The name must match the one given to ExecuteDataSet, or the table lookup finds
                // nothing.
                get { return this.dataSet.Tables["Applications_Extended"].AsStrongTyped<Tables.Applications_Extended>(); }
            }

            /// <summary>
            /// Gets the Deployables_Extended result from the Applications_GetApplication stored procedure.
            /// </summary>
            public IEnumerable<Tables.Deployables_Extended> Deployables_Extended
            {
                // This is the second result set of the procedure.
                get { return this.dataSet.Tables["Deployables_Extended"].AsStrongTyped<Tables.Deployables_Extended>(); }
            }
        }
    }
}
