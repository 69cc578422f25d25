using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Privobex.Data;

namespace Privobex.BuildMaster.Data
{
    public static partial class DB
    {
        public sealed partial class Context
        {
            public IEnumerable<Tables.Servers> Servers_GetServersByRoleName(string ServerRole_Name)
            {
                var _args = new GenericDbParameter[] { new GenericDbParameter("@ServerRole_Name", DbType.String, 50, ParameterDirection.Input, ServerRole_Name) };
                return EnumerateTable<Tables.Servers>("Servers_GetServersByRoleName", _args);
            }

            public DB.Outputs.Servers_SearchServers Servers_SearchServers(int? Has_ServerRole_Id = null, int? In_Environment_Id = null)
            {
                var _args = new GenericDbParameter[] { new GenericDbParameter("@Has_ServerRole_Id", DbType.Int32, 0, ParameterDirection.Input, Has_ServerRole_Id), new GenericDbParameter("@In_Environment_Id", DbType.Int32, 0, ParameterDirection.Input, In_Environment_Id) };
                var _ret = new DB.Outputs.Servers_SearchServers();
                using (var _result = Execute("Servers_SearchServers", _args))
                {
                    _ret.Servers = _result.Read<Tables.Servers>().ToList();
                    _result.Reader.NextResult();
                    _ret.ServerRoleServers = _result.Read<Tables.ServerRoleServers>().ToList();
                    _result.Reader.NextResult();
                    _ret.EnvironmentServers_Extended = _result.Read<Tables.EnvironmentServers_Extended>().ToList();
                    _result.Reader.NextResult();
                }
                return _ret;
            }

            public void Servers_UpdateServerStatus(int? Server_Id, string ServerStatus_Code, string Agent_Version = null)
            {
                var _args = new GenericDbParameter[] { new GenericDbParameter("@Server_Id", DbType.Int32, 0, ParameterDirection.Input, Server_Id), new GenericDbParameter("@ServerStatus_Code", DbType.AnsiStringFixedLength, 5, ParameterDirection.Input, ServerStatus_Code), new GenericDbParameter("@Agent_Version", DbType.AnsiString, 50, ParameterDirection.Input, Agent_Version) };
                ExecuteNonQuery("Servers_UpdateServerStatus", _args);
            }

            public int? SetupTemplates_CreateOrUpdateSetupTemplate(string SetupTemplate_Name, string SetupTemplate_Configuration, YNIndicator? Active_Indicator, int? SetupTemplate_Id = null)
            {
                var _args = new GenericDbParameter[] { new GenericDbParameter("@SetupTemplate_Name", DbType.String, 50, ParameterDirection.Input, SetupTemplate_Name), new GenericDbParameter("@SetupTemplate_Configuration", DbType.Xml, 0, ParameterDirection.Input, SetupTemplate_Configuration), new GenericDbParameter("@Active_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Active_Indicator?.ToString()), new GenericDbParameter("@SetupTemplate_Id", DbType.Int32, 0, ParameterDirection.InputOutput, SetupTemplate_Id) };
                ExecuteNonQuery("SetupTemplates_CreateOrUpdateSetupTemplate", _args);
                return Convert.IsDBNull(_args[3].Value) ? null : (int?)_args[3].Value;
            }

            public void SetupTemplates_DeleteSetupTemplate(int? SetupTemplate_Id)
            {
                var _args = new GenericDbParameter[] { new GenericDbParameter("@SetupTemplate_Id", DbType.Int32, 0, ParameterDirection.Input, SetupTemplate_Id) };
                ExecuteNonQuery("SetupTemplates_DeleteSetupTemplate", _args);
            }

            public Tables.SetupTemplates SetupTemplates_GetSetupTemplateByName(string SetupTemplate_Name)
            {
                var _args = new GenericDbParameter[] { new GenericDbParameter("@SetupTemplate_Name", DbType.String, 50, ParameterDirection.Input, SetupTemplate_Name) };
                return EnumerateTable<Tables.SetupTemplates>("SetupTemplates_GetSetupTemplateByName", _args).FirstOrDefault();
            }

            public IEnumerable<Tables.SetupTemplates> SetupTemplates_GetSetupTemplates()
            {
                return EnumerateTable<Tables.SetupTemplates>("SetupTemplates_GetSetupTemplates");
            }

            public IEnumerable<Tables.UserConfiguration> UserConfiguration_GetUserConfiguration(string User_Name = null)
            {
                var _args = new GenericDbParameter[] { new GenericDbParameter("@User_Name", DbType.AnsiString, 255, ParameterDirection.Input, User_Name) };
                return EnumerateTable<Tables.UserConfiguration>("UserConfiguration_GetUserConfiguration", _args);
            }

            public string UserConfiguration_GetValue(string User_Name, string Key_Name, string Value_Text = null)
            {
                var _args = new GenericDbParameter[] { new GenericDbParameter("@User_Name", DbType.AnsiString, 255, ParameterDirection.Input, User_Name), new GenericDbParameter("@Key_Name", DbType.AnsiString, 250, ParameterDirection.Input, Key_Name), new GenericDbParameter("@Value_Text", DbType.AnsiString, -1, ParameterDirection.InputOutput, Value_Text) };
                ExecuteNonQuery("UserConfiguration_GetValue", _args);
                return Convert.IsDBNull(_args[2].Value) ? null : (string)_args[2].Value;
            }

            public void UserConfiguration_SetValue(string User_Name, string Key_Name, string Value_Text = null)
            {
                var _args = new GenericDbParameter[] { new GenericDbParameter("@User_Name", DbType.AnsiString, 255, ParameterDirection.Input, User_Name), new GenericDbParameter("@Key_Name", DbType.AnsiString, 250, ParameterDirection.Input, Key_Name), new GenericDbParameter("@Value_Text", DbType.AnsiString, -1, ParameterDirection.InputOutput, Value_Text) };
                ExecuteNonQuery("UserConfiguration_SetValue", _args);
            }

            public int? UserDirectories_CreateOrUpdateDirectory(string UserDirectory_Name, string UserDirectory_Configuration, int? UserDirectory_Id = null)
            {
                var _args = new GenericDbParameter[] { new GenericDbParameter("@UserDirectory_Name", DbType.String, 50, ParameterDirection.Input, UserDirectory_Name), new GenericDbParameter("@UserDirectory_Configuration", DbType.Xml, 0, ParameterDirection.Input, UserDirectory_Configuration), new GenericDbParameter("@UserDirectory_Id", DbType.Int32, 0, ParameterDirection.InputOutput, UserDirectory_Id) };
                ExecuteNonQuery("UserDirectories_CreateOrUpdateDirectory", _args);
                return Convert.IsDBNull(_args[2].Value) ? null : (int?)_args[2].Value;
            }

            public int? UserDirectories_DeleteDirectory(int? UserDirectory_Id)
            {
                var _args = new GenericDbParameter[] { new GenericDbParameter("@UserDirectory_Id", DbType.Int32, 0, ParameterDirection.InputOutput, UserDirectory_Id) };
                ExecuteNonQuery("UserDirectories_DeleteDirectory", _args);
                return Convert.IsDBNull(_args[0].Value) ? null : (int?)_args[0].Value;
            }

            public IEnumerable<Tables.UserDirectories> UserDirectories_GetDirectories()
            {
                return EnumerateTable<Tables.UserDirectories>("UserDirectories_GetDirectories");
            }

            public void Users_CreateOrUpdateGroup(string Group_Name, string Users_Xml)
            {
                var _args = new GenericDbParameter[] { new GenericDbParameter("@Group_Name", DbType.AnsiString, 50, ParameterDirection.Input, Group_Name), new GenericDbParameter("@Users_Xml", DbType.Xml, 0, ParameterDirection.Input, Users_Xml) };
                ExecuteNonQuery("Users_CreateOrUpdateGroup", _args);
            }

            public void Users_CreateOrUpdateUser(string User_Name, string Display_Name, string Email_Address, string Groups_Xml, YNIndicator? ChangePasswordOnLogin_Indicator)
            {
                var _args = new GenericDbParameter[] { new GenericDbParameter("@User_Name", DbType.AnsiString, 255, ParameterDirection.Input, User_Name), new GenericDbParameter("@Display_Name", DbType.AnsiString, 100, ParameterDirection.Input, Display_Name), new GenericDbParameter("@Email_Address", DbType.AnsiString, 250, ParameterDirection.Input, Email_Address), new GenericDbParameter("@Groups_Xml", DbType.Xml, 0, ParameterDirection.Input, Groups_Xml), new GenericDbParameter("@ChangePasswordOnLogin_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, ChangePasswordOnLogin_Indicator?.ToString()) };
                ExecuteNonQuery("Users_CreateOrUpdateUser", _args);
            }

            public void Users_DeleteGroup(string Group_Name)
            {
                var _args = new GenericDbParameter[] { new GenericDbParameter("@Group_Name", DbType.AnsiString, 50, ParameterDirection.Input, Group_Name) };
                ExecuteNonQuery("Users_DeleteGroup", _args);
            }

            public void Users_DeleteUser(string User_Name)
            {
                var _args = new GenericDbParameter[] { new GenericDbParameter("@User_Name", DbType.AnsiString, 255, ParameterDirection.Input, User_Name) };
                ExecuteNonQuery("Users_DeleteUser", _args);
            }

            public IEnumerable<Tables.Groups> Users_GetGroups()
            {
                return EnumerateTable<Tables.Groups>("Users_GetGroups");
            }

            public DB.Outputs.Users_GetUser Users_GetUser(string User_Name)
            {
                var _args = new GenericDbParameter[] { new GenericDbParameter("@User_Name", DbType.AnsiString, 255, ParameterDirection.Input, User_Name) };
                var _ret = new DB.Outputs.Users_GetUser();
                using (var _result = Execute("Users_GetUser", _args))
                {
                    _ret.Users = _result.Read<Tables.Users>().ToList();
                    _result.Reader.NextResult();
                    _ret.UserGroups = _result.Read<Tables.UserGroups>().ToList();
                    _result.Reader.NextResult();
                }
                return _ret;
            }

            public DB.Outputs.Users_GetUsers Users_GetUsers()
            {
                var _ret = new DB.Outputs.Users_GetUsers();
                using (var _result = Execute("Users_GetUsers"))
                {
                    _ret.Users = _result.Read<Tables.Users>().ToList();
                    _result.Reader.NextResult();
                    _ret.UserGroups = _result.Read<Tables.UserGroups>().ToList();
                    _result.Reader.NextResult();
                }
                return _ret;
            }

            public IEnumerable<Tables.Users> Users_GetUsersInGroup(string Group_Name)
            {
                var _args = new GenericDbParameter[] { new GenericDbParameter("@Group_Name", DbType.AnsiString, 50, ParameterDirection.Input, Group_Name) };
                return EnumerateTable<Tables.Users>("Users_GetUsersInGroup", _args);
            }

            public IEnumerable<Tables.Groups> Users_SearchGroups(string Group_Name, YNIndicator? PerformWildcardSearch_Indicator)
            {
                var _args = new GenericDbParameter[] { new GenericDbParameter("@Group_Name", DbType.AnsiString, 50, ParameterDirection.Input, Group_Name), new GenericDbParameter("@PerformWildcardSearch_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, PerformWildcardSearch_Indicator?.ToString()) };
                return EnumerateTable<Tables.Groups>("Users_SearchGroups", _args);
            }

            public IEnumerable<Tables.Users> Users_SearchUsers(string User_Name, string Display_Name, string Email_Address, YNIndicator? PerformWildcardSearch_Indicator)
            {
                var _args = new GenericDbParameter[] { new GenericDbParameter("@User_Name", DbType.AnsiString, 255, ParameterDirection.Input, User_Name), new GenericDbParameter("@Display_Name", DbType.AnsiString, 100, ParameterDirection.Input, Display_Name), new GenericDbParameter("@Email_Address", DbType.AnsiString, 250, ParameterDirection.Input, Email_Address), new GenericDbParameter("@PerformWildcardSearch_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, PerformWildcardSearch_Indicator?.ToString()) };
                return EnumerateTable<Tables.Users>("Users_SearchUsers", _args);
            }

            public void Users_SetPassword(string User_Name, byte[] Password_Bytes, byte[] Salt_Bytes, YNIndicator? ClearChangePasswordOnLogin_Indicator = null)
            {
                var _args = new GenericDbParameter[] { new GenericDbParameter("@User_Name", DbType.AnsiString, 255, ParameterDirection.Input, User_Name), new GenericDbParameter("@Password_Bytes", DbType.Binary, 20, ParameterDirection.Input, Password_Bytes), new GenericDbParameter("@Salt_Bytes", DbType.Binary, 10, ParameterDirection.Input, Salt_Bytes), new GenericDbParameter("@ClearChangePasswordOnLogin_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, ClearChangePasswordOnLogin_Indicator?.ToString()) };
                ExecuteNonQuery("Users_SetPassword", _args);
            }

            public YNIndicator? Users_ValidateLogin(string User_Name, string Password_Text, YNIndicator? Validated_Indicator = null)
            {
                var _args = new GenericDbParameter[] { new GenericDbParameter("@User_Name", DbType.AnsiString, 255, ParameterDirection.Input, User_Name), new GenericDbParameter("@Password_Text", DbType.AnsiString, 20, ParameterDirection.Input, Password_Text), new GenericDbParameter("@Validated_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.InputOutput, Validated_Indicator?.ToString()) };
                ExecuteNonQuery("Users_ValidateLogin", _args);
                return Convert.IsDBNull(_args[2].Value) ? null : (YNIndicator?)(YNIndicator)(string)_args[2].Value;
            }
        }
    }
}
