/*
 * Typed wrappers for database calls covering retention policies, scripts, security roles and
 * privileges, named users, user configuration, user directories, and users and groups. Each class
 * derives from WrappedStoredProcedure<StandardDataFactory>. Its constructor registers every
 * parameter through AddParam with a name, DbType, size and direction, and Execute then runs the
 * call through the base class. Calls that change data use ExecuteNonQuery, and calls that read one
 * result set convert a DataTable into typed rows with AsStrongTyped. Calls that read several
 * result sets hand a DataSet with named tables to a nested output class. Where a parameter is
 * InputOutput, a read-only property fetches it with GetParamVal, and Execute returns it once the
 * command has run.
 */
using System;
using System.Data;
using System.Linq;
using Privobex.Data;
using System.Collections.Generic;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
	public class RetentionPolicies_GetReleaseCount : WrappedStoredProcedure<StandardDataFactory>
	{
		public RetentionPolicies_GetReleaseCount(int? Application_Id, int? ApplicationGroup_Id, int? Release_Count)
		{
			base.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
			base.AddParam("@ApplicationGroup_Id", DbType.Int32, 0, ParameterDirection.Input, ApplicationGroup_Id);
			// The count is InputOutput, so the constructor argument is only its starting value,
			// and Release_Count reads what the parameter holds after the call.
			base.AddParam("@Release_Count", DbType.Int32, 0, ParameterDirection.InputOutput, Release_Count);
		}
		public int? Release_Count
		{
			get { return base.GetParamVal<int?>("@Release_Count"); }
		}
		/// <summary>
		/// Runs the command before reading the parameter. Release_Count reads the parameter as it
		/// stands, so reading it before Execute cannot reflect anything the procedure wrote.
		/// </summary>
		public int? Execute()
		{
			base.ExecuteNonQuery();
			return this.Release_Count;
		}
	}
	/// <summary>
	/// Lists Releases_Extended rows for one retention policy id.
	/// </summary>
	public class RetentionPolicies_GetReleasesToPurge : WrappedStoredProcedure<StandardDataFactory>
	{
		public RetentionPolicies_GetReleasesToPurge(int? RetentionPolicy_Id)
		{
			base.AddParam("@RetentionPolicy_Id", DbType.Int32, 0, ParameterDirection.Input, RetentionPolicy_Id);
		}
		/// <summary>
		/// Loads all rows into a DataTable first and then converts them with AsStrongTyped.
		/// </summary>
		public IEnumerable<Tables.Releases_Extended> Execute()
		{
			return base.ExecuteDataTable().AsStrongTyped<Tables.Releases_Extended>();
		}
		/// <summary>
		/// Returns the same row type as Execute, but through ExecuteDataReader&lt;T&gt; instead of
		/// a DataTable.
		/// </summary>
		public IEnumerable<Tables.Releases_Extended> Enumerate()
		{
			return base.ExecuteDataReader<Tables.Releases_Extended>();
		}
	}
	public class RetentionPolicies_GetRetentionPolicies : WrappedStoredProcedure<StandardDataFactory>
	{
		public RetentionPolicies_GetRetentionPolicies(string Include_Inactive)
		{
			// Include_Inactive is a one-character fixed-length ANSI value (AnsiStringFixedLength,
			// size 1), the same shape the indicator parameters further down use.
			base.AddParam("@Include_Inactive", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Include_Inactive);
		}
		public IEnumerable<Tables.RetentionPolicies_Extended> Execute()
		{
			return base.ExecuteDataTable().AsStrongTyped<Tables.RetentionPolicies_Extended>();
		}
		public IEnumerable<Tables.RetentionPolicies_Extended> Enumerate()
		{
			return base.ExecuteDataReader<Tables.RetentionPolicies_Extended>();
		}
	}
	/// <summary>
	/// Reads a single retention policy by id.
	/// </summary>
	public class RetentionPolicies_GetRetentionPolicy : WrappedStoredProcedure<StandardDataFactory>
	{
		public RetentionPolicies_GetRetentionPolicy(int? RetentionPolicy_Id)
		{
			base.AddParam("@RetentionPolicy_Id", DbType.Int32, 0, ParameterDirection.Input, RetentionPolicy_Id);
		}
		public Tables.RetentionPolicies_Extended Execute()
		{
			// FirstOrDefault keeps only the first converted row. If no row comes back, the result
			// is the row type's default (null for a class), and any further rows are dropped.
			return base.ExecuteDataTable().AsStrongTyped<Tables.RetentionPolicies_Extended>().FirstOrDefault();
		}
	}
	/// <summary>
	/// Runs the purge for one retention policy id and returns nothing; no rows or output values are
	/// read back here.
	/// </summary>
	public class RetentionPolicies_PurgeNow : WrappedStoredProcedure<StandardDataFactory>
	{
		public RetentionPolicies_PurgeNow(int? RetentionPolicy_Id)
		{
			base.AddParam("@RetentionPolicy_Id", DbType.Int32, 0, ParameterDirection.Input, RetentionPolicy_Id);
		}
		public void Execute()
		{
			base.ExecuteNonQuery();
		}
	}
	/// <summary>
	/// Adds or updates one parameter of a script, keyed by script id and parameter name.
	/// </summary>
	public class Scripts_CreateOrUpdateParameter : WrappedStoredProcedure<StandardDataFactory>
	{
		public Scripts_CreateOrUpdateParameter(int? Script_Id, string Parameter_Name, string ParameterType_Code, string DefaultValue_Text, string Description_Text)
		{
			base.AddParam("@Script_Id", DbType.Int32, 0, ParameterDirection.Input, Script_Id);
			base.AddParam("@Parameter_Name", DbType.String, 50, ParameterDirection.Input, Parameter_Name);
			base.AddParam("@ParameterType_Code", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, ParameterType_Code);
			// The default value and description are registered with size -1, which SqlClient
			// parameters take as max length, while the name is capped at 50. All three are
			// DbType.String, which is Unicode, unlike the AnsiString user names further down.
			base.AddParam("@DefaultValue_Text", DbType.String, -1, ParameterDirection.Input, DefaultValue_Text);
			base.AddParam("@Description_Text", DbType.String, -1, ParameterDirection.Input, Description_Text);
		}
		public void Execute()
		{
			base.ExecuteNonQuery();
		}
	}
	public class Scripts_CreateOrUpdateScript : WrappedStoredProcedure<StandardDataFactory>
	{
		public Scripts_CreateOrUpdateScript(int? Script_Id, string Script_Name, string Description_Text, string ScriptType_Code, string Active_Indicator, string AutoSync_Indicator)
		{
			// @Script_Id is InputOutput. The argument is its starting value, and whatever the
			// procedure leaves there is what Execute returns.
			base.AddParam("@Script_Id", DbType.Int32, 0, ParameterDirection.InputOutput, Script_Id);
			base.AddParam("@Script_Name", DbType.String, 50, ParameterDirection.Input, Script_Name);
			base.AddParam("@Description_Text", DbType.String, -1, ParameterDirection.Input, Description_Text);
			// ScriptType_Code is a variable-length ANSI string of up to 20 characters, not a
			// one-character code like the indicators after it.
			base.AddParam("@ScriptType_Code", DbType.AnsiString, 20, ParameterDirection.Input, ScriptType_Code);
			base.AddParam("@Active_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Active_Indicator);
			base.AddParam("@AutoSync_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, AutoSync_Indicator);
		}
		public int? Script_Id
		{
			get { return base.GetParamVal<int?>("@Script_Id"); }
		}
		/// <summary>
		/// Follows the same run-then-read order as the other InputOutput wrappers: ExecuteNonQuery
		/// first, then Script_Id.
		/// </summary>
		public int? Execute()
		{
			base.ExecuteNonQuery();
			return this.Script_Id;
		}
	}
	/// <summary>
	/// Sets a named variable's text on a script. The script id is input only here.
	/// </summary>
	public class Scripts_CreateOrUpdateVariable : WrappedStoredProcedure<StandardDataFactory>
	{
		public Scripts_CreateOrUpdateVariable(int? Script_Id, string ScriptVariable_Name, string Value_Text)
		{
			base.AddParam("@Script_Id", DbType.Int32, 0, ParameterDirection.Input, Script_Id);
			base.AddParam("@ScriptVariable_Name", DbType.String, 50, ParameterDirection.Input, ScriptVariable_Name);
			base.AddParam("@Value_Text", DbType.String, -1, ParameterDirection.Input, Value_Text);
		}
		public void Execute()
		{
			base.ExecuteNonQuery();
		}
	}
	/// <summary>
	/// Stores a version of a script's content, given as raw bytes.
	/// </summary>
	public class Scripts_CreateVersion : WrappedStoredProcedure<StandardDataFactory>
	{
		public Scripts_CreateVersion(int? Version_Number, int? Script_Id, byte[] Script_Bytes)
		{
			// @Version_Number is InputOutput, so its starting value is sent, and the value present
			// after the call is what Execute returns.
			base.AddParam("@Version_Number", DbType.Int32, 0, ParameterDirection.InputOutput, Version_Number);
			base.AddParam("@Script_Id", DbType.Int32, 0, ParameterDirection.Input, Script_Id);
			// The content is registered as DbType.Binary with size -1 rather than a fixed length.
			base.AddParam("@Script_Bytes", DbType.Binary, -1, ParameterDirection.Input, Script_Bytes);
		}
		public int? Version_Number
		{
			get { return base.GetParamVal<int?>("@Version_Number"); }
		}
		public int? Execute()
		{
			base.ExecuteNonQuery();
			return this.Version_Number;
		}
	}
	/// <summary>
	/// Removes one script parameter by script id and name. The name has the same 50-character
	/// Unicode shape as in Scripts_CreateOrUpdateParameter.
	/// </summary>
	public class Scripts_DeleteParameter : WrappedStoredProcedure<StandardDataFactory>
	{
		public Scripts_DeleteParameter(int? Script_Id, string Parameter_Name)
		{
			base.AddParam("@Script_Id", DbType.Int32, 0, ParameterDirection.Input, Script_Id);
			base.AddParam("@Parameter_Name", DbType.String, 50, ParameterDirection.Input, Parameter_Name);
		}
		public void Execute()
		{
			base.ExecuteNonQuery();
		}
	}
	/// <summary>
	/// Deletes a script by id; nothing is returned.
	/// </summary>
	public class Scripts_DeleteScript : WrappedStoredProcedure<StandardDataFactory>
	{
		public Scripts_DeleteScript(int? Script_Id)
		{
			base.AddParam("@Script_Id", DbType.Int32, 0, ParameterDirection.Input, Script_Id);
		}
		public void Execute()
		{
			base.ExecuteNonQuery();
		}
	}
	/// <summary>
	/// Removes a script variable by script id and name, matching the 50-character Unicode name used
	/// in Scripts_CreateOrUpdateVariable.
	/// </summary>
	public class Scripts_DeleteVariable : WrappedStoredProcedure<StandardDataFactory>
	{
		public Scripts_DeleteVariable(int? Script_Id, string ScriptVariable_Name)
		{
			base.AddParam("@Script_Id", DbType.Int32, 0, ParameterDirection.Input, Script_Id);
			base.AddParam("@ScriptVariable_Name", DbType.String, 50, ParameterDirection.Input, ScriptVariable_Name);
		}
		public void Execute()
		{
			base.ExecuteNonQuery();
		}
	}
	/// <summary>
	/// Reads one script together with its parameters and variables as three result sets.
	/// </summary>
	public class Scripts_GetScript : WrappedStoredProcedure<StandardDataFactory>
	{
		public Scripts_GetScript(int? Script_Id)
		{
			base.AddParam("@Script_Id", DbType.Int32, 0, ParameterDirection.Input, Script_Id);
		}
		public Scripts_GetScript_Output Execute()
		{
			// The table names are given to ExecuteDataSet in this order. The output class looks
			// each table up by the same strings, so a name changed here but not in its getter
			// leaves that lookup with nothing, because DataTableCollection's string indexer
			// returns null for an unknown name.
			var dataSet = base.ExecuteDataSet(new[] { "Scripts_Extended", "ScriptParameters", "ScriptVariables" });
			return new Scripts_GetScript_Output(dataSet);
		}
		/// <summary>
		/// Holds the DataSet from one execution and exposes each table as typed rows. The
		/// constructor is internal, so code outside this assembly gets an instance only from
		/// Execute.
		/// </summary>
		public sealed class Scripts_GetScript_Output
		{
			private DataSet dataSet;
			internal Scripts_GetScript_Output(DataSet dataSet) { this.dataSet = dataSet; }
			public IEnumerable<Tables.Scripts_Extended> Scripts_Extended
			{
				get
				{
					// Each getter calls AsStrongTyped on every read; this class caches no
					// converted rows.
					return dataSet.Tables["Scripts_Extended"].AsStrongTyped<Tables.Scripts_Extended>();
				}
			}
			public IEnumerable<Tables.ScriptParameters> ScriptParameters
			{
				get
				{
					return dataSet.Tables["ScriptParameters"].AsStrongTyped<Tables.ScriptParameters>();
				}
			}
			public IEnumerable<Tables.ScriptVariables> ScriptVariables
			{
				get
				{
					return dataSet.Tables["ScriptVariables"].AsStrongTyped<Tables.ScriptVariables>();
				}
			}
		}
	}
	/// <summary>
	/// Lists scripts filtered by a type code of up to 20 ANSI characters and a one-character
	/// include-inactive indicator.
	/// </summary>
	public class Scripts_GetScripts : WrappedStoredProcedure<StandardDataFactory>
	{
		public Scripts_GetScripts(string ScriptType_Code, string IncludeInactive_Indicator)
		{
			base.AddParam("@ScriptType_Code", DbType.AnsiString, 20, ParameterDirection.Input, ScriptType_Code);
			base.AddParam("@IncludeInactive_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, IncludeInactive_Indicator);
		}
		public IEnumerable<Tables.Scripts_Extended> Execute()
		{
			return base.ExecuteDataTable().AsStrongTyped<Tables.Scripts_Extended>();
		}
		public IEnumerable<Tables.Scripts_Extended> Enumerate()
		{
			return base.ExecuteDataReader<Tables.Scripts_Extended>();
		}
	}
	/// <summary>
	/// Takes no parameters, so the constructor registers nothing, and rows come back as
	/// ScriptTypes_Usage.
	/// </summary>
	public class Scripts_GetScriptTypeUsage : WrappedStoredProcedure<StandardDataFactory>
	{
		public Scripts_GetScriptTypeUsage()
		{
		}
		public IEnumerable<Tables.ScriptTypes_Usage> Execute()
		{
			return base.ExecuteDataTable().AsStrongTyped<Tables.ScriptTypes_Usage>();
		}
		public IEnumerable<Tables.ScriptTypes_Usage> Enumerate()
		{
			return base.ExecuteDataReader<Tables.ScriptTypes_Usage>();
		}
	}
	/// <summary>
	/// Adds a named user with a one-character class type code. User names here and in the other
	/// user calls are ANSI strings of up to 255 characters.
	/// </summary>
	public class Security_AddNamedUser : WrappedStoredProcedure<StandardDataFactory>
	{
		public Security_AddNamedUser(string User_Name, string UserClassType_Code)
		{
			base.AddParam("@User_Name", DbType.AnsiString, 255, ParameterDirection.Input, User_Name);
			base.AddParam("@UserClassType_Code", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, UserClassType_Code);
		}
		public void Execute()
		{
			base.ExecuteNonQuery();
		}
	}
	public class Security_AddPrivilege : WrappedStoredProcedure<StandardDataFactory>
	{
		/// <summary>
		/// Adds a privilege for a principal within a user directory. The role, application group,
		/// application and environment ids are nullable ints, and type codes are single characters.
		/// </summary>
		public Security_AddPrivilege(int? Privilege_Id, int? UserDirectory_Id, string Principal_Name, string PrincipalType_Code, int? Role_Id, int? ApplicationGroup_Id, int? Application_Id, int? Environment_Id, string PrivilegeType_Code)
		{
			// Only @Privilege_Id is InputOutput, and Execute returns what it holds after
			// ExecuteNonQuery.
			base.AddParam("@Privilege_Id", DbType.Int32, 0, ParameterDirection.InputOutput, Privilege_Id);
			base.AddParam("@UserDirectory_Id", DbType.Int32, 0, ParameterDirection.Input, UserDirectory_Id);
			base.AddParam("@Principal_Name", DbType.AnsiString, 255, ParameterDirection.Input, Principal_Name);
			base.AddParam("@PrincipalType_Code", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, PrincipalType_Code);
			base.AddParam("@Role_Id", DbType.Int32, 0, ParameterDirection.Input, Role_Id);
			base.AddParam("@ApplicationGroup_Id", DbType.Int32, 0, ParameterDirection.Input, ApplicationGroup_Id);
			base.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
			base.AddParam("@Environment_Id", DbType.Int32, 0, ParameterDirection.Input, Environment_Id);
			base.AddParam("@PrivilegeType_Code", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, PrivilegeType_Code);
		}
		public int? Privilege_Id
		{
			get { return base.GetParamVal<int?>("@Privilege_Id"); }
		}
		public int? Execute()
		{
			base.ExecuteNonQuery();
			return this.Privilege_Id;
		}
	}
	/// <summary>
	/// Creates or updates a role with a name of up to 50 ANSI characters and its tasks.
	/// </summary>
	public class Security_CreateOrUpdateRole : WrappedStoredProcedure<StandardDataFactory>
	{
		public Security_CreateOrUpdateRole(int? Role_Id, string Role_Name, string Tasks_Csv)
		{
			base.AddParam("@Role_Id", DbType.Int32, 0, ParameterDirection.InputOutput, Role_Id);
			base.AddParam("@Role_Name", DbType.AnsiString, 50, ParameterDirection.Input, Role_Name);
			// Tasks are sent as one comma-separated ANSI string with size -1, not as separate
			// values; this wrapper does no splitting.
			base.AddParam("@Tasks_Csv", DbType.AnsiString, -1, ParameterDirection.Input, Tasks_Csv);
		}
		public int? Role_Id
		{
			get { return base.GetParamVal<int?>("@Role_Id"); }
		}
		public int? Execute()
		{
			base.ExecuteNonQuery();
			return this.Role_Id;
		}
	}
	/// <summary>
	/// Deletes a role by id.
	/// </summary>
	public class Security_DeleteRole : WrappedStoredProcedure<StandardDataFactory>
	{
		public Security_DeleteRole(int? Role_Id)
		{
			base.AddParam("@Role_Id", DbType.Int32, 0, ParameterDirection.Input, Role_Id);
		}
		public void Execute()
		{
			base.ExecuteNonQuery();
		}
	}
	/// <summary>
	/// Looks up one named user by name.
	/// </summary>
	public class Security_GetNamedUser : WrappedStoredProcedure<StandardDataFactory>
	{
		public Security_GetNamedUser(string User_Name)
		{
			base.AddParam("@User_Name", DbType.AnsiString, 255, ParameterDirection.Input, User_Name);
		}
		public Tables.NamedUsers Execute()
		{
			// Returns the first row, or the type's default when no row comes back; extra rows are
			// ignored.
			return base.ExecuteDataTable().AsStrongTyped<Tables.NamedUsers>().FirstOrDefault();
		}
	}
	public class Security_GetNamedUsers : WrappedStoredProcedure<StandardDataFactory>
	{
		public Security_GetNamedUsers()
		{
		}
		public IEnumerable<Tables.NamedUsers> Execute()
		{
			return base.ExecuteDataTable().AsStrongTyped<Tables.NamedUsers>();
		}
		public IEnumerable<Tables.NamedUsers> Enumerate()
		{
			return base.ExecuteDataReader<Tables.NamedUsers>();
		}
	}
	public class Security_GetOrAddAnonymousRole : WrappedStoredProcedure<StandardDataFactory>
	{
		public Security_GetOrAddAnonymousRole(string Tasks_Csv, int? Role_Id)
		{
			base.AddParam("@Tasks_Csv", DbType.AnsiString, -1, ParameterDirection.Input, Tasks_Csv);
			base.AddParam("@Role_Id", DbType.Int32, 0, ParameterDirection.InputOutput, Role_Id);
		}
		public int? Role_Id
		{
			get { return base.GetParamVal<int?>("@Role_Id"); }
		}
		public int? Execute()
		{
			base.ExecuteNonQuery();
			return this.Role_Id;
		}
	}
	/// <summary>
	/// Lists privileges filtered by user directory id and a one-character principal type code.
	/// </summary>
	public class Security_GetPrivileges : WrappedStoredProcedure<StandardDataFactory>
	{
		public Security_GetPrivileges(int? UserDirectory_Id, string PrincipalType_Code)
		{
			base.AddParam("@UserDirectory_Id", DbType.Int32, 0, ParameterDirection.Input, UserDirectory_Id);
			base.AddParam("@PrincipalType_Code", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, PrincipalType_Code);
		}
		public IEnumerable<Tables.Privileges_Extended> Execute()
		{
			return base.ExecuteDataTable().AsStrongTyped<Tables.Privileges_Extended>();
		}
		public IEnumerable<Tables.Privileges_Extended> Enumerate()
		{
			return base.ExecuteDataReader<Tables.Privileges_Extended>();
		}
	}
	/// <summary>
	/// Reads a role with its task rows as two named result sets.
	/// </summary>
	public class Security_GetRole : WrappedStoredProcedure<StandardDataFactory>
	{
		public Security_GetRole(int? Role_Id)
		{
			base.AddParam("@Role_Id", DbType.Int32, 0, ParameterDirection.Input, Role_Id);
		}
		public Security_GetRole_Output Execute()
		{
			// These names must match the strings in Security_GetRole_Output's getters.
			// Security_GetRoles requests the same two names.
			var dataSet = base.ExecuteDataSet(new[] { "Roles", "RoleTasks_Extended" });
			return new Security_GetRole_Output(dataSet);
		}
		/// <summary>
		/// Keeps the DataSet from Execute; code outside this assembly cannot construct it.
		/// </summary>
		public sealed class Security_GetRole_Output
		{
			private DataSet dataSet;
			internal Security_GetRole_Output(DataSet dataSet) { this.dataSet = dataSet; }
			public IEnumerable<Tables.Roles> Roles
			{
				get
				{
					return dataSet.Tables["Roles"].AsStrongTyped<Tables.Roles>();
				}
			}
			public IEnumerable<Tables.RoleTasks_Extended> RoleTasks_Extended
			{
				get
				{
					return dataSet.Tables["RoleTasks_Extended"].AsStrongTyped<Tables.RoleTasks_Extended>();
				}
			}
		}
	}
	/// <summary>
	/// Takes no role id, only a one-character indicator about the anonymous role, and returns the
	/// same two tables as Security_GetRole.
	/// </summary>
	public class Security_GetRoles : WrappedStoredProcedure<StandardDataFactory>
	{
		public Security_GetRoles(string IncludeAnonymous_Indicator)
		{
			base.AddParam("@IncludeAnonymous_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, IncludeAnonymous_Indicator);
		}
		public Security_GetRoles_Output Execute()
		{
			var dataSet = base.ExecuteDataSet(new[] { "Roles", "RoleTasks_Extended" });
			return new Security_GetRoles_Output(dataSet);
		}
		/// <summary>
		/// Reads the same table names into the same row types as Security_GetRole_Output, but is a
		/// separate type.
		/// </summary>
		public sealed class Security_GetRoles_Output
		{
			private DataSet dataSet;
			internal Security_GetRoles_Output(DataSet dataSet) { this.dataSet = dataSet; }
			public IEnumerable<Tables.Roles> Roles
			{
				get
				{
					return dataSet.Tables["Roles"].AsStrongTyped<Tables.Roles>();
				}
			}
			public IEnumerable<Tables.RoleTasks_Extended> RoleTasks_Extended
			{
				get
				{
					return dataSet.Tables["RoleTasks_Extended"].AsStrongTyped<Tables.RoleTasks_Extended>();
				}
			}
		}
	}
	/// <summary>
	/// Lists task rows and takes no parameters.
	/// </summary>
	public class Security_GetTasks : WrappedStoredProcedure<StandardDataFactory>
	{
		public Security_GetTasks()
		{
		}
		public IEnumerable<Tables.Tasks> Execute()
		{
			return base.ExecuteDataTable().AsStrongTyped<Tables.Tasks>();
		}
		public IEnumerable<Tables.Tasks> Enumerate()
		{
			return base.ExecuteDataReader<Tables.Tasks>();
		}
	}
	/// <summary>
	/// The only wrapper here that returns an untyped DataTable. It has no Enumerate and no row
	/// type, so callers read the columns by name.
	/// </summary>
	public class Security_GetUserClassCounts : WrappedStoredProcedure<StandardDataFactory>
	{
		public Security_GetUserClassCounts()
		{
		}
		/// <summary>
		/// Returns the counts as the procedure selects them.
		/// </summary>
		public DataTable Execute()
		{
			return base.ExecuteDataTable();
		}
	}
	/// <summary>
	/// Removes a named user by name.
	/// </summary>
	public class Security_RemoveNamedUser : WrappedStoredProcedure<StandardDataFactory>
	{
		public Security_RemoveNamedUser(string User_Name)
		{
			base.AddParam("@User_Name", DbType.AnsiString, 255, ParameterDirection.Input, User_Name);
		}
		public void Execute()
		{
			base.ExecuteNonQuery();
		}
	}
	/// <summary>
	/// Removes a privilege by id, the kind of id Security_AddPrivilege returns.
	/// </summary>
	public class Security_RemovePrivilege : WrappedStoredProcedure<StandardDataFactory>
	{
		public Security_RemovePrivilege(int? Privilege_Id)
		{
			base.AddParam("@Privilege_Id", DbType.Int32, 0, ParameterDirection.Input, Privilege_Id);
		}
		public void Execute()
		{
			base.ExecuteNonQuery();
		}
	}
	/// <summary>
	/// Changes a named user's one-character class type code.
	/// </summary>
	public class Security_UpdateUserClassType : WrappedStoredProcedure<StandardDataFactory>
	{
		public Security_UpdateUserClassType(string User_Name, string UserClassType_Code)
		{
			base.AddParam("@User_Name", DbType.AnsiString, 255, ParameterDirection.Input, User_Name);
			base.AddParam("@UserClassType_Code", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, UserClassType_Code);
		}
		public void Execute()
		{
			base.ExecuteNonQuery();
		}
	}
	public class Security_UserIsNamed : WrappedStoredProcedure<StandardDataFactory>
	{
		public Security_UserIsNamed(string User_Name, string UserIsNamed_Indicator)
		{
			base.AddParam("@User_Name", DbType.AnsiString, 255, ParameterDirection.Input, User_Name);
			// The indicator is InputOutput and read back with GetParamVal<string>. The constructor
			// argument is only its starting value, and Execute yields whatever the parameter holds
			// after the call.
			base.AddParam("@UserIsNamed_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.InputOutput, UserIsNamed_Indicator);
		}
		public string UserIsNamed_Indicator
		{
			get { return base.GetParamVal<string>("@UserIsNamed_Indicator"); }
		}
		public string Execute()
		{
			base.ExecuteNonQuery();
			return this.UserIsNamed_Indicator;
		}
	}
	/// <summary>
	/// Lists configuration rows for one user name.
	/// </summary>
	public class UserConfiguration_GetUserConfiguration : WrappedStoredProcedure<StandardDataFactory>
	{
		public UserConfiguration_GetUserConfiguration(string User_Name)
		{
			base.AddParam("@User_Name", DbType.AnsiString, 255, ParameterDirection.Input, User_Name);
		}
		public IEnumerable<Tables.UserConfiguration> Execute()
		{
			return base.ExecuteDataTable().AsStrongTyped<Tables.UserConfiguration>();
		}
		public IEnumerable<Tables.UserConfiguration> Enumerate()
		{
			return base.ExecuteDataReader<Tables.UserConfiguration>();
		}
	}
	/// <summary>
	/// Reads one configuration value for a user and key. The key is an ANSI string of up to 250
	/// characters.
	/// </summary>
	public class UserConfiguration_GetValue : WrappedStoredProcedure<StandardDataFactory>
	{
		public UserConfiguration_GetValue(string User_Name, string Key_Name, string Value_Text)
		{
			base.AddParam("@User_Name", DbType.AnsiString, 255, ParameterDirection.Input, User_Name);
			base.AddParam("@Key_Name", DbType.AnsiString, 250, ParameterDirection.Input, Key_Name);
			// @Value_Text is InputOutput with size -1. The argument is its starting value, and
			// Execute returns the text the parameter holds after the call.
			base.AddParam("@Value_Text", DbType.AnsiString, -1, ParameterDirection.InputOutput, Value_Text);
		}
		public string Value_Text
		{
			get { return base.GetParamVal<string>("@Value_Text"); }
		}
		public string Execute()
		{
			base.ExecuteNonQuery();
			return this.Value_Text;
		}
	}
	/// <summary>
	/// Stores a configuration value for a user and key, with the same parameter shapes as
	/// UserConfiguration_GetValue.
	/// </summary>
	public class UserConfiguration_SetValue : WrappedStoredProcedure<StandardDataFactory>
	{
		public UserConfiguration_SetValue(string User_Name, string Key_Name, string Value_Text)
		{
			base.AddParam("@User_Name", DbType.AnsiString, 255, ParameterDirection.Input, User_Name);
			base.AddParam("@Key_Name", DbType.AnsiString, 250, ParameterDirection.Input, Key_Name);
			// @Value_Text stays InputOutput here as well. Execute returns nothing, but the
			// Value_Text property can still read the parameter after the call.
			base.AddParam("@Value_Text", DbType.AnsiString, -1, ParameterDirection.InputOutput, Value_Text);
		}
		public string Value_Text
		{
			get { return base.GetParamVal<string>("@Value_Text"); }
		}
		public void Execute()
		{
			base.ExecuteNonQuery();
		}
	}
	/// <summary>
	/// Creates or updates a user directory and returns its id. The id is the last constructor
	/// argument.
	/// </summary>
	public class UserDirectories_CreateOrUpdateDirectory : WrappedStoredProcedure<StandardDataFactory>
	{
		public UserDirectories_CreateOrUpdateDirectory(string UserDirectory_Name, string UserDirectory_Configuration, int? UserDirectory_Id)
		{
			base.AddParam("@UserDirectory_Name", DbType.String, 50, ParameterDirection.Input, UserDirectory_Name);
			// The configuration is registered as DbType.Xml with size 0 and passed as a string;
			// this wrapper does not parse or check it.
			base.AddParam("@UserDirectory_Configuration", DbType.Xml, 0, ParameterDirection.Input, UserDirectory_Configuration);
			base.AddParam("@UserDirectory_Id", DbType.Int32, 0, ParameterDirection.InputOutput, UserDirectory_Id);
		}
		public int? UserDirectory_Id
		{
			get { return base.GetParamVal<int?>("@UserDirectory_Id"); }
		}
		public int? Execute()
		{
			base.ExecuteNonQuery();
			return this.UserDirectory_Id;
		}
	}
	public class UserDirectories_GetDirectories : WrappedStoredProcedure<StandardDataFactory>
	{
		public UserDirectories_GetDirectories()
		{
		}
		public IEnumerable<Tables.UserDirectories> Execute()
		{
			return base.ExecuteDataTable().AsStrongTyped<Tables.UserDirectories>();
		}
		public IEnumerable<Tables.UserDirectories> Enumerate()
		{
			return base.ExecuteDataReader<Tables.UserDirectories>();
		}
	}
	/// <summary>
	/// Creates or updates a group by name, with its members passed as one XML string.
	/// </summary>
	public class Users_CreateOrUpdateGroup : WrappedStoredProcedure<StandardDataFactory>
	{
		public Users_CreateOrUpdateGroup(string Group_Name, string Users_Xml)
		{
			base.AddParam("@Group_Name", DbType.AnsiString, 50, ParameterDirection.Input, Group_Name);
			base.AddParam("@Users_Xml", DbType.Xml, 0, ParameterDirection.Input, Users_Xml);
		}
		public void Execute()
		{
			base.ExecuteNonQuery();
		}
	}
	/// <summary>
	/// Creates or updates a user with a display name, an email address, group memberships as XML
	/// and a one-character change-password-on-login indicator. The name, display name and email are
	/// ANSI with limits of 255, 100 and 250 characters.
	/// </summary>
	public class Users_CreateOrUpdateUser : WrappedStoredProcedure<StandardDataFactory>
	{
		public Users_CreateOrUpdateUser(string User_Name, string Display_Name, string Email_Address, string Groups_Xml, string ChangePasswordOnLogin_Indicator)
		{
			base.AddParam("@User_Name", DbType.AnsiString, 255, ParameterDirection.Input, User_Name);
			base.AddParam("@Display_Name", DbType.AnsiString, 100, ParameterDirection.Input, Display_Name);
			base.AddParam("@Email_Address", DbType.AnsiString, 250, ParameterDirection.Input, Email_Address);
			base.AddParam("@Groups_Xml", DbType.Xml, 0, ParameterDirection.Input, Groups_Xml);
			base.AddParam("@ChangePasswordOnLogin_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, ChangePasswordOnLogin_Indicator);
		}
		public void Execute()
		{
			base.ExecuteNonQuery();
		}
	}
	/// <summary>
	/// Deletes a group by its ANSI name of up to 50 characters.
	/// </summary>
	public class Users_DeleteGroup : WrappedStoredProcedure<StandardDataFactory>
	{
		public Users_DeleteGroup(string Group_Name)
		{
			base.AddParam("@Group_Name", DbType.AnsiString, 50, ParameterDirection.Input, Group_Name);
		}
		public void Execute()
		{
			base.ExecuteNonQuery();
		}
	}
	/// <summary>
	/// Deletes a user by name; nothing is returned.
	/// </summary>
	public class Users_DeleteUser : WrappedStoredProcedure<StandardDataFactory>
	{
		public Users_DeleteUser(string User_Name)
		{
			base.AddParam("@User_Name", DbType.AnsiString, 255, ParameterDirection.Input, User_Name);
		}
		public void Execute()
		{
			base.ExecuteNonQuery();
		}
	}
}
