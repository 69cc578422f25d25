using System;
using System.Collections.Generic;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;
using static Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Releases_GetRequiredPromotions : WrappedStoredProcedure<StandardDataFactory>
    {
        public Releases_GetRequiredPromotions(Int32? Application_Id, String Release_Number)
        {
            base.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            // Identified, like the other release lookups, by a release number of up to 10
            // non-Unicode characters.
            base.AddParam("@Release_Number", DbType.AnsiString, 10, ParameterDirection.Input, Release_Number);
        }

        public IEnumerable<Releases_RequiredPromotions> Execute()
        {
            return this.ExecuteDataTable().AsStrongTyped<Releases_RequiredPromotions>();
        }

        public IEnumerable<Releases_RequiredPromotions> Enumerate()
        {
            return this.ExecuteDataReader<Releases_RequiredPromotions>();
        }
    }
}
