/*
 * Wraps usp_Builds_GetRequiredPromotions for one application, release and build. The constructor
 * registers the three inputs, Execute fills a DataSet with two named tables, and the nested output
 * class exposes the build record table and the required-promotion table as strongly typed
 * sequences looked up by name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Privobex.Data;
using Privobex.BuildMaster.Data;
using static Privobex.BuildMaster.Data.Tables;
using System.Data;
using System.Data.SqlClient;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Returns all needed promotions for a specific app, release, build.
    /// 
    /// This stored procedure wraps the usp_Builds_GetRequiredPromotions stored procedure.
    /// </summary>
    public class Builds_GetRequiredPromotions : WrappedStoredProcedure<StandardDataFactory>
    {

        public Builds_GetRequiredPromotions(int? Application_Id, string Release_Number, string Build_Number)
        {
            AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            // Release and build numbers are sent as ANSI strings with a length of 10, the same as
            // every other wrapper here.
            AddParam("@Release_Number", DbType.AnsiString, 10, ParameterDirection.Input, Release_Number);
            AddParam("@Build_Number", DbType.AnsiString, 10, ParameterDirection.Input, Build_Number);
        }

        /// <summary>
        /// Executes the stored procedure and builds the return value(s) from the results.
        /// </summary>
        public Builds_GetRequiredPromotions_Output Execute()
        {
            // The two names given here are the keys the output getters below use, so the strings
            // must stay identical in both places.
            DataSet ds = base.ExecuteDataSet("Builds_Extended", "Builds_RequiredPromotions");
            return new Builds_GetRequiredPromotions_Output(ds);
        }

        public sealed class Builds_GetRequiredPromotions_Output
        {
            private DataSet dataSet;
            internal Builds_GetRequiredPromotions_Output(DataSet dataSet)
            {
                this.dataSet = dataSet;
                
            }
            /// <summary>
            /// No result is cached, so AsStrongTyped runs on the stored table on every access.
            /// </summary>
            public IEnumerable<Builds_Extended> Builds_Extended { get { return dataSet.Tables["Builds_Extended"].AsStrongTyped<Builds_Extended>(); } }
            public IEnumerable<Builds_RequiredPromotions> Builds_RequiredPromotions { get { return dataSet.Tables["Builds_RequiredPromotions"].AsStrongTyped<Builds_RequiredPromotions>(); } }
        }
    }
}
