/*
 * Creates or updates a manual requirement of an environment from a principal, a one-character
 * requirement type, a description and a required-in-group count. It returns the sequence number
 * the procedure writes back.
 */
using System;
using System.Data;
using Privobex.Data;
using Privobex.Serialization;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Environments_CreateOrUpdateManualRequirement : Privobex.Data.WrappedStoredProcedure<Privobex.BuildMaster.Data.StandardDataFactory>
    {

        public Environments_CreateOrUpdateManualRequirement( System.Nullable<int> Environment_Id,  string Principal_Name,  string RequirementType_Code,  string Requirement_Description,  System.Nullable<int> RequiredInGroup_Count,  System.Nullable<int> Requirement_Sequence)
        {
            this.AddParam("@Environment_Id", DbType.Int32, 0, ParameterDirection.Input , Environment_Id);
            // The principal name is an ANSI string of size 255, and the type code is a single
            // fixed-length character.
            this.AddParam("@Principal_Name", DbType.AnsiString, 255, ParameterDirection.Input , Principal_Name);
            this.AddParam("@RequirementType_Code", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input , RequirementType_Code);
            // The description is Unicode (DbType.String) with size 1000, the same as in the
            // automatic-requirement procedure.
            this.AddParam("@Requirement_Description", DbType.String, 1000, ParameterDirection.Input , Requirement_Description);
            this.AddParam("@RequiredInGroup_Count", DbType.Int32, 0, ParameterDirection.Input , RequiredInGroup_Count);
            this.AddParam("@Requirement_Sequence", DbType.Int32, 0, ParameterDirection.InputOutput , Requirement_Sequence);

        }

        public System.Nullable<int> Requirement_Sequence
        {
            get { return this.GetParamVal< System.Nullable<int>>("@Requirement_Sequence"); }
        }

        /// <summary>
        /// Returns Requirement_Sequence, read after the call from the InputOutput parameter.
        /// </summary>
        public System.Nullable<int> Execute()
        {
            ExecuteNonQuery();
            return Requirement_Sequence; 
        }
    }
}
