/*
 * Typed wrappers for stored-procedure calls that delete, read and save extension configuration
 * records, keyed either by a numeric id or by a qualified type name with a profile name. Each
 * constructor registers its arguments with AddParam. The reading classes convert result rows into
 * ExtensionConfigurations rows, and the save class returns the id through an InputOutput parameter
 * read after ExecuteNonQuery. That returned id is the kind of value the by-id lookup and the
 * delete call take.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Privobex.Data;
using Tables = Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class ExtensionConfiguration_DeleteConfiguration : WrappedStoredProcedure<StandardDataFactory>
    {
        public ExtensionConfiguration_DeleteConfiguration(Int32? ExtensionConfiguration_Id)
        {
            base.AddParam("@ExtensionConfiguration_Id", DbType.Int32, 0, ParameterDirection.Input, ExtensionConfiguration_Id);
        }
        public void Execute()
        {
            this.ExecuteNonQuery();
        }
    }
    public class ExtensionConfiguration_GetConfiguration : WrappedStoredProcedure<StandardDataFactory>
    {
        public ExtensionConfiguration_GetConfiguration(String QualifiedType_Name, String Profile_Name)
        {
            // Type names may run to 500 non-Unicode characters and profile names to 50. This pair
            // selects rows, which may be several, so a sequence is returned.
            base.AddParam("@QualifiedType_Name", DbType.AnsiString, 500, ParameterDirection.Input, QualifiedType_Name);
            base.AddParam("@Profile_Name", DbType.AnsiString, 50, ParameterDirection.Input, Profile_Name);
        }
        public IEnumerable<Tables.ExtensionConfigurations> Execute()
        {
            return this.ExecuteDataTable().AsStrongTyped<Tables.ExtensionConfigurations>();
        }
        public IEnumerable<Tables.ExtensionConfigurations> Enumerate()
        {
            return this.ExecuteDataReader<Tables.ExtensionConfigurations>();
        }
    }
    public class ExtensionConfiguration_GetConfigurationById : WrappedStoredProcedure<StandardDataFactory>
    {
        public ExtensionConfiguration_GetConfigurationById(Int32? ExtensionConfiguration_Id)
        {
            base.AddParam("@ExtensionConfiguration_Id", DbType.Int32, 0, ParameterDirection.Input, ExtensionConfiguration_Id);
        }
        public Tables.ExtensionConfigurations Execute()
        {
            // Keeps only the first row, or the default of the row type when the id matches
            // nothing.
            return this.ExecuteDataTable().AsStrongTyped<Tables.ExtensionConfigurations>().FirstOrDefault();
        }
    }
    public class ExtensionConfiguration_GetConfigurations : WrappedStoredProcedure<StandardDataFactory>
    {
        public ExtensionConfiguration_GetConfigurations(String QualifiedType_Name)
        {
            base.AddParam("@QualifiedType_Name", DbType.AnsiString, 500, ParameterDirection.Input, QualifiedType_Name);
        }
        public IEnumerable<Tables.ExtensionConfigurations> Execute()
        {
            return this.ExecuteDataTable().AsStrongTyped<Tables.ExtensionConfigurations>();
        }
        public IEnumerable<Tables.ExtensionConfigurations> Enumerate()
        {
            return this.ExecuteDataReader<Tables.ExtensionConfigurations>();
        }
    }
    public class ExtensionConfiguration_SaveConfiguration : WrappedStoredProcedure<StandardDataFactory>
    {
        public ExtensionConfiguration_SaveConfiguration(Int32? ExtensionConfiguration_Id, String QualifiedType_Name, String Profile_Name, String Extension_Configuration, String Default_Indicator)
        {
            // The id is sent in and read back, and Execute returns the value it holds after the
            // call, so callers should use the returned id rather than the argument they passed.
            base.AddParam("@ExtensionConfiguration_Id", DbType.Int32, 0, ParameterDirection.InputOutput, ExtensionConfiguration_Id);
            base.AddParam("@QualifiedType_Name", DbType.AnsiString, 500, ParameterDirection.Input, QualifiedType_Name);
            base.AddParam("@Profile_Name", DbType.AnsiString, 50, ParameterDirection.Input, Profile_Name);
            base.AddParam("@Extension_Configuration", DbType.AnsiString, -1, ParameterDirection.Input, Extension_Configuration);
            // The default flag is one fixed-length character, sent as text rather than as a bool.
            base.AddParam("@Default_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Default_Indicator);
        }
        public Int32? ExtensionConfiguration_Id 
        { 
            get { return base.GetParamVal<Int32?>("@ExtensionConfiguration_Id"); } 
        }
        public Int32? Execute()
        {
            this.ExecuteNonQuery();
            return this.ExtensionConfiguration_Id;
        }
    }

}
