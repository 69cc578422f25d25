/*
 * Creates or updates an environment by name and returns its id. Environment_Id is InputOutput, and
 * Execute reads it back after the non-query call.
 */
using System;
using System.Data;
using Privobex.Data;
using Privobex.Serialization;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Environments_CreateOrUpdateEnvironment : Privobex.Data.WrappedStoredProcedure<Privobex.BuildMaster.Data.StandardDataFactory>
    {

        public Environments_CreateOrUpdateEnvironment( System.Nullable<int> Environment_Id,  string Environment_Name)
        {
            this.AddParam("@Environment_Id", DbType.Int32, 0, ParameterDirection.InputOutput , Environment_Id);
            // The name is an ANSI string with size 50.
            this.AddParam("@Environment_Name", DbType.AnsiString, 50, ParameterDirection.Input , Environment_Name);

        }

        public System.Nullable<int> Environment_Id
        {
            get { return this.GetParamVal< System.Nullable<int>>("@Environment_Id"); }
        }

        public System.Nullable<int> Execute()
        {
            ExecuteNonQuery();
            return Environment_Id; 
        }
    }
}
