using System;
using System.Data;
using Privobex.BuildMaster.Data;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Provides a strongly-typed method of executing the BuildMaster_GetCurrentDateTime stored procedure.
    /// </summary>
    public class BuildMaster_GetCurrentDateTime : Privobex.Data.WrappedStoredProcedure<Privobex.BuildMaster.Data.StandardDataFactory>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BuildMaster_GetCurrentDateTime" /> class.
        /// </summary>
        /// <param name="Current_Date">Value for the Current_Date parameter.</param>
        public BuildMaster_GetCurrentDateTime(DateTime? Current_Date)
        {
            // The input value is passed through; the useful result is the date the procedure
            // writes back into the parameter.
            base.AddParam("@Current_Date", System.Data.DbType.DateTime, 0, System.Data.ParameterDirection.InputOutput, Current_Date);
        }
        public DateTime? Current_Date
        {
            get { return base.GetParamVal<DateTime?>("@Current_Date"); }
        }

        /// <summary>
        /// Executes the stored procedure.
        /// </summary>
        /// <returns>The value of the Current_Date parameter.</returns>
        public DateTime? Execute()
        {
            // The date returned comes from the database server rather than the local clock, which
            // keeps times consistent between machines.
            this.ExecuteNonQuery();
            return this.Current_Date;
        }
    }
}
