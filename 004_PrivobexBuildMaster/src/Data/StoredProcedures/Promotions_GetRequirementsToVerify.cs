/*
 * Wraps a stored procedure that takes an application id and returns rows typed as
 * BuildPromotionRequirements_VerificationRequired. The rows are available through a DataTable or
 * through a reader.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Privobex.Data;
using Tables = Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Promotions_GetRequirementsToVerify : WrappedStoredProcedure<StandardDataFactory>
    {
        public Promotions_GetRequirementsToVerify(int? Application_Id)
        {
            // The id is nullable and is handed to AddParam as it is.
            AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
        }

        public IEnumerable<Tables.BuildPromotionRequirements_VerificationRequired> Execute()
        {
            // Loads the full result into a DataTable before mapping it.
            return this.ExecuteDataTable().AsStrongTyped<Tables.BuildPromotionRequirements_VerificationRequired>();
        }

        public IEnumerable<Tables.BuildPromotionRequirements_VerificationRequired> Enumerate()
        {
            // Maps rows through ExecuteDataReader, with no DataTable in between.
            return this.ExecuteDataReader<Tables.BuildPromotionRequirements_VerificationRequired>();
        }
    }
}
