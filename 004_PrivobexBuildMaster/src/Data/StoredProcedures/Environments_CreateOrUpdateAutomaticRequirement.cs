/*
 * Creates or updates an automatic requirement of an environment and returns the requirement's
 * sequence number as written back by the procedure.
 */
using System;
using System.Data;
using Privobex.Data;
using Privobex.Serialization;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Environments_CreateOrUpdateAutomaticRequirement : Privobex.Data.WrappedStoredProcedure<Privobex.BuildMaster.Data.StandardDataFactory>
    {

        public Environments_CreateOrUpdateAutomaticRequirement( System.Nullable<int> Environment_Id,  string Requirement_Description,  string Requirement_Configuration,  System.Nullable<int> Requirement_Sequence)
        {
            this.AddParam("@Environment_Id", DbType.Int32, 0, ParameterDirection.Input , Environment_Id);
            this.AddParam("@Requirement_Description", DbType.String, 1000, ParameterDirection.Input , Requirement_Description);
            // The configuration goes in as DbType.Xml, while the description is a Unicode string
            // of size 1000.
            this.AddParam("@Requirement_Configuration", DbType.Xml, 0, ParameterDirection.Input , Requirement_Configuration);
            this.AddParam("@Requirement_Sequence", DbType.Int32, 0, ParameterDirection.InputOutput , Requirement_Sequence);

        }

        public System.Nullable<int> Requirement_Sequence
        {
            get { return this.GetParamVal< System.Nullable<int>>("@Requirement_Sequence"); }
        }

        /// <summary>
        /// Runs the procedure, then returns the Requirement_Sequence from the InputOutput
        /// parameter, so a caller learns which sequence the requirement holds.
        /// </summary>
        public System.Nullable<int> Execute()
        {
            ExecuteNonQuery();
            return Requirement_Sequence; 
        }
    }
}
