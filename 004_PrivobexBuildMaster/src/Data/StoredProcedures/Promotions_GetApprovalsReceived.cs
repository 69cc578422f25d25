/*
 * Wraps a stored procedure that takes application, release, build, environment and approval values
 * and returns two result sets: promotion requirements and approvals received. Execute fills one
 * DataSet with both, and the nested Output class exposes each table as a typed sequence by looking
 * it up by name. Callers read the requirements and the approvals from the same Output, so a single
 * call serves both lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Privobex.Data;
using Tables = Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Promotions_GetApprovalsReceived : WrappedStoredProcedure<StandardDataFactory>
    {
        public Promotions_GetApprovalsReceived(int? Application_Id, string Release_Number, string Build_Number, int? Environment_Id, int? Approval_Id)
        {
            AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            // Release and build numbers are ANSI strings of up to 10 characters. The same limits
            // are used across the promotion procedures.
            AddParam("@Release_Number", DbType.AnsiString, 10, ParameterDirection.Input, Release_Number);
            AddParam("@Build_Number", DbType.AnsiString, 10, ParameterDirection.Input, Build_Number);
            AddParam("@Environment_Id", DbType.Int32, 0, ParameterDirection.Input, Environment_Id);
            // All five values are plain inputs, so unlike the add-approval call nothing is read
            // back from them.
            AddParam("@Approval_Id", DbType.Int32, 0, ParameterDirection.Input, Approval_Id);
        }

        public Promotions_GetApprovalsReceived_Output Execute()
        {
            // Names the two tables the Output properties look up. Each string must match its
            // property's key exactly.
            return new Promotions_GetApprovalsReceived_Output(ExecuteDataSet(new string[] { "BuildPromotionRequirements_Extended", "BuildApprovalsReceived_Extended" }));
        }

        /// <summary>
        /// Keeps only the DataSet. Each property builds a fresh typed sequence on every access.
        /// </summary>
        public sealed class Promotions_GetApprovalsReceived_Output
        {
            private DataSet dataSet;
            internal Promotions_GetApprovalsReceived_Output(DataSet dataSet)
            {
                this.dataSet = dataSet;
            }

            public IEnumerable<Tables.BuildPromotionRequirements_Extended> BuildPromotionRequirements_Extended
            {
                // The requirements table is read by the name given in Execute.
                get { return dataSet.Tables["BuildPromotionRequirements_Extended"].AsStrongTyped<Tables.BuildPromotionRequirements_Extended>(); }
            }

            public IEnumerable<Tables.BuildApprovalsReceived_Extended> BuildApprovalsReceived_Extended
            {
                // The approvals table is read the same way and is independent of the requirements
                // sequence.
                get { return dataSet.Tables["BuildApprovalsReceived_Extended"].AsStrongTyped<Tables.BuildApprovalsReceived_Extended>(); }
            }
        }
    }
}
