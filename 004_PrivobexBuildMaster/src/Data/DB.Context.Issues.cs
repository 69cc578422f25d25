/*
 * Closes an issue through the Issues_CloseIssue stored procedure. A blocking version and a
 * task-returning version send the same two parameters and return nothing.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using Privobex.Data;

namespace Privobex.BuildMaster.Data
{
    partial class DB
    {
        partial class Context
        {
            /// <summary>
            /// Closes an open issue.
            /// </summary>
            public void Issues_CloseIssue(
                int? Application_Id,
                int? Issue_Id
            )
            {
                // Both ids are sent as nullable Int32 inputs without any checks here. Which issue
                // is closed, and what happens when none matches, is decided by the procedure.
                var parameters = new GenericDbParameter[] { 
					new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id), 
					new GenericDbParameter("@Issue_Id", DbType.Int32, 0, ParameterDirection.Input, Issue_Id)
				};

                this.ExecuteNonQuery("Issues_CloseIssue", parameters);
            }

            /// <summary>
            /// Closes an open issue.
            /// </summary>
            /// <returns>Task.</returns>
            public Task Issues_CloseIssueAsync(
                int? Application_Id,
                int? Issue_Id
            )
            {
                var parameters = new GenericDbParameter[] {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Issue_Id", DbType.Int32, 0, ParameterDirection.Input, Issue_Id)
                };

                return this.ExecuteNonQueryAsync("Issues_CloseIssue", parameters);
            }
        }
    }
}
