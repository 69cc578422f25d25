/*
 * Wraps a stored procedure that lists providers, filtered by a one-character type code, an
 * application id and an environment id. The rows come back typed as Providers, through either a
 * DataTable or a reader.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Privobex.Data;
using Tables = Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Wrapper for dbo.Providers_GetProviders
    /// </summary>
    public class Providers_GetProviders : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Wrapper for dbo.Providers_GetProviders
        /// </summary>
        /// <param name="ProviderType_Code"></param>
        /// <param name="Application_Id"></param>
        /// <param name="Environment_Id"></param>
        public Providers_GetProviders(string ProviderType_Code, int? Application_Id, int? Environment_Id)
        {
            // The type code is one fixed-length ANSI character, the same size used when creating a
            // provider.
            AddParam("@ProviderType_Code", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, ProviderType_Code);
            AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            AddParam("@Environment_Id", DbType.Int32, 0, ParameterDirection.Input, Environment_Id);
        }

        public IEnumerable<Tables.Providers> Execute()
        {
            // Buffers the whole result in a DataTable before mapping it.
            return this.ExecuteDataTable().AsStrongTyped<Tables.Providers>();
        }

        public IEnumerable<Tables.Providers> Enumerate()
        {
            // Maps rows through ExecuteDataReader rather than a DataTable.
            return this.ExecuteDataReader<Tables.Providers>();
        }
    }
}
