/*
 * Wraps IsAuthorizedForTask and binds seven inputs. Three identify the user: the directory
 * provider id, the user name, and the group names as one CSV string. Four set the scope: task,
 * application group, application and environment ids. Execute runs the call as a non-query and
 * reads no result back.
 */
using System;
using System.Data;

using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class IsAuthorizedForTask : WrappedStoredProcedure<StandardDataFactory>
    {
        public IsAuthorizedForTask( int? Directory_Provider_Id, String User_Name, String GroupNames_Csv, int? Task_Id, int? ApplicationGroup_Id, int? Application_Id, int? Environment_Id )
        {
            this.AddParam( "@Directory_Provider_Id", DbType.Int32, 0, ParameterDirection.Input, Directory_Provider_Id );
            // The user name has a declared size of 255.
            this.AddParam( "@User_Name", DbType.AnsiString, 255, ParameterDirection.Input, User_Name );
            // Group names go as a single delimited string of unlimited length (size -1), not as a
            // list, so the caller joins them into one value first.
            this.AddParam( "@GroupNames_Csv", DbType.AnsiString, -1, ParameterDirection.Input, GroupNames_Csv );
            this.AddParam( "@Task_Id", DbType.Int32, 0, ParameterDirection.Input, Task_Id );
            this.AddParam( "@ApplicationGroup_Id", DbType.Int32, 0, ParameterDirection.Input, ApplicationGroup_Id );
            this.AddParam( "@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id );
            this.AddParam( "@Environment_Id", DbType.Int32, 0, ParameterDirection.Input, Environment_Id );
        }

        public void Execute()
        {
            base.ExecuteNonQuery();
        }

    }
}
