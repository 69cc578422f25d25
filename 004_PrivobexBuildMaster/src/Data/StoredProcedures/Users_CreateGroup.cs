/*
 * Wraps the Users_CreateGroup procedure, sending the group name as its one input varchar
 * parameter, capped at 50 characters.
 */
using System;
using System.Data.SqlClient;
using System.Data;
namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Users_CreateGroup : WrappedStoredProc
    {
        public Users_CreateGroup(System.String Group_Name)
        {
            this.AddParam("@Group_Name", DbType.AnsiString, 50, ParameterDirection.Input, Group_Name);
        }
    }
}
