/*
 * Passes an optional Int32 id and two ANSI strings to a stored procedure that is run as a
 * non-query, so no rows or value come back.
 */
namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Plans_UpdatePredicates : Privobex.Data.WrappedStoredProcedure<StandardDataFactory>
    {
		public Plans_UpdatePredicates(
			int? PlanActionGroup_Id,
			string Predicate_Configuration,
			string Predicate_Description
			)
		{
				this.AddParam("@PlanActionGroup_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, PlanActionGroup_Id);
				// Size -1 is the value SqlClient uses for a max-length parameter, while the
				// description is sized at 500.
				this.AddParam("@Predicate_Configuration", System.Data.DbType.AnsiString, -1, System.Data.ParameterDirection.Input, Predicate_Configuration);
				this.AddParam("@Predicate_Description", System.Data.DbType.AnsiString, 500, System.Data.ParameterDirection.Input, Predicate_Description);
		}

		public void Execute()
		{
			this.ExecuteNonQuery();
		}
	}
}
