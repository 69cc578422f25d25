/*
 * Creates or updates a provider through a stored procedure and returns the provider id.
 * Provider_Id is registered first as InputOutput. Execute runs the call and then reads the id back
 * through the Provider_Id property, so the caller's input value is replaced by whatever the
 * procedure writes.
 */
using System;
using System.Data;
using Privobex.Data;
using Tables = Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Wrapper for dbo.Providers_CreateOrUpdateProvider
    /// </summary>
    public class Providers_CreateOrUpdateProvider : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Wrapper for dbo.Providers_CreateOrUpdateProvider
        /// </summary>
        /// <param name="Provider_Id"></param>
        /// <param name="ProviderType_Code"></param>
        /// <param name="ExecuteOn_Server_Id"></param>
        /// <param name="Provider_Name"></param>
        /// <param name="Provider_Description"></param>
        /// <param name="Provider_Configuration"></param>
        /// <param name="Internal_Indicator"></param>
        public Providers_CreateOrUpdateProvider(int? Provider_Id, string ProviderType_Code, int? ExecuteOn_Server_Id, string Provider_Name, string Provider_Description, string Provider_Configuration, string Internal_Indicator)
        {
            // Unlike most ids here, this one is InputOutput. It sends the caller's value and
            // receives the procedure's value.
            AddParam("@Provider_Id", DbType.Int32, 0, ParameterDirection.InputOutput, Provider_Id);
            // The type code is a single fixed-length ANSI character.
            AddParam("@ProviderType_Code", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, ProviderType_Code);
            AddParam("@ExecuteOn_Server_Id", DbType.Int32, 0, ParameterDirection.Input, ExecuteOn_Server_Id);
            AddParam("@Provider_Name", DbType.AnsiString, 50, ParameterDirection.Input, Provider_Name);
            // The name is capped at 50 ANSI characters and the description at 100.
            AddParam("@Provider_Description", DbType.AnsiString, 100, ParameterDirection.Input, Provider_Description);
            // The configuration is a plain ANSI string with size -1, meaning unbounded length. It
            // is not sent as XML.
            AddParam("@Provider_Configuration", DbType.AnsiString, -1, ParameterDirection.Input, Provider_Configuration);
            // A one-character fixed-length string. No values are documented for it.
            AddParam("@Internal_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Internal_Indicator);
        }

        public int? Provider_Id
        {
            get { return GetParamVal<int?>("@Provider_Id"); }
        }

        /// <summary>
        /// Runs ExecuteNonQuery before reading the id, so the returned value comes from this call.
        /// </summary>
        public int? Execute()
        {
            this.ExecuteNonQuery();
            return this.Provider_Id;
        }
    }
}
