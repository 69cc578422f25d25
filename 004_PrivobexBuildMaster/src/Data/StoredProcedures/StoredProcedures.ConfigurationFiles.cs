/*
 * Wraps four database stored procedures as classes. Each constructor registers the procedure's
 * input parameters in a fixed order, with their database types and sizes. Execute then runs the
 * call. The two version queries read a data table and map its rows to
 * ConfigurationFileVersions_Extended records. The reactivate and rename calls run as non-queries
 * and return nothing.
 */
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
	/// <summary>
	/// Every argument may be null. Each one is registered as an input parameter whether or not it
	/// has a value.
	/// </summary>
	public class ConfigurationFiles_GetConfigurationFileVersions : WrappedStoredProcedure<StandardDataFactory>
	{
		public ConfigurationFiles_GetConfigurationFileVersions(int? ConfigurationFile_Id, int? Application_Id, string Release_Number, int? Deployable_Id, string Instance_Name, int? File_Count)
		{
			this.AddParam("@ConfigurationFile_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, ConfigurationFile_Id);
			this.AddParam("@Application_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Application_Id);
			// Int32 parameters pass a size of 0. The AnsiString ones pass their length limit: 10
			// for the release number and 100 for the instance name.
			this.AddParam("@Release_Number", System.Data.DbType.AnsiString, 10, System.Data.ParameterDirection.Input, Release_Number);
			this.AddParam("@Deployable_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Deployable_Id);
			this.AddParam("@Instance_Name", System.Data.DbType.AnsiString, 100, System.Data.ParameterDirection.Input, Instance_Name);
			this.AddParam("@File_Count", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, File_Count);
		}
		public System.Collections.Generic.IEnumerable<Privobex.BuildMaster.Data.Tables.ConfigurationFileVersions_Extended> Execute()
		{
			// ExecuteDataTable runs the procedure, and AsStrongTyped turns each row of the
			// returned table into one typed record.
			return this.ExecuteDataTable().AsStrongTyped<Privobex.BuildMaster.Data.Tables.ConfigurationFileVersions_Extended>();
		}
	}
}
namespace Privobex.BuildMaster.Data.StoredProcedures
{
	public class ConfigurationFiles_GetConfigurationFileVersionsByRelease : WrappedStoredProcedure<StandardDataFactory>
	{
		/// <summary>
		/// Takes the same arguments as ConfigurationFiles_GetConfigurationFileVersions except
		/// Deployable_Id and File_Count, and returns records of the same type.
		/// </summary>
		public ConfigurationFiles_GetConfigurationFileVersionsByRelease(int? ConfigurationFile_Id, int? Application_Id, string Release_Number, string Instance_Name)
		{
			this.AddParam("@ConfigurationFile_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, ConfigurationFile_Id);
			this.AddParam("@Application_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Application_Id);
			this.AddParam("@Release_Number", System.Data.DbType.AnsiString, 10, System.Data.ParameterDirection.Input, Release_Number);
			this.AddParam("@Instance_Name", System.Data.DbType.AnsiString, 100, System.Data.ParameterDirection.Input, Instance_Name);
		}
		public System.Collections.Generic.IEnumerable<Privobex.BuildMaster.Data.Tables.ConfigurationFileVersions_Extended> Execute()
		{
			return this.ExecuteDataTable().AsStrongTyped<Privobex.BuildMaster.Data.Tables.ConfigurationFileVersions_Extended>();
		}
	}
}
namespace Privobex.BuildMaster.Data.StoredProcedures
{
	public class ConfigurationFiles_ReactivateConfigurationFile : WrappedStoredProcedure<StandardDataFactory>
	{
		public ConfigurationFiles_ReactivateConfigurationFile(int? ConfigurationFile_Id)
		{
			this.AddParam("@ConfigurationFile_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, ConfigurationFile_Id);
		}
		public void Execute()
		{
			// Nothing is read back, so callers get no result from this call.
			this.ExecuteNonQuery();
		}
	}
}
namespace Privobex.BuildMaster.Data.StoredProcedures
{
	public class ConfigurationFiles_RenameConfigurationFile : WrappedStoredProcedure<StandardDataFactory>
	{
		public ConfigurationFiles_RenameConfigurationFile(int? ConfigurationFile_Id, string New_FilePath_Text)
		{
			this.AddParam("@ConfigurationFile_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, ConfigurationFile_Id);
			// The new path goes as a non-Unicode string with a limit of 500, larger than the
			// release and instance limits used above.
			this.AddParam("@New_FilePath_Text", System.Data.DbType.AnsiString, 500, System.Data.ParameterDirection.Input, New_FilePath_Text);
		}
		public void Execute()
		{
			this.ExecuteNonQuery();
		}
	}
}
