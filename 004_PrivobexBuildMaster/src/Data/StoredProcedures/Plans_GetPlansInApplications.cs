/*
 * Binds three optional Int32 inputs to a stored procedure's parameters and, on Execute, converts
 * the returned data table into Plans_InApplications rows.
 */
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Plans_GetPlansInApplications : Privobex.Data.WrappedStoredProcedure<StandardDataFactory>
    {
		public Plans_GetPlansInApplications(
			int? Application_Id,
			int? Environment_Id,
			int? PlanActionGroup_Sequence
			)
		{
				this.AddParam("@Application_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Application_Id);
				this.AddParam("@Environment_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Environment_Id);
				this.AddParam("@PlanActionGroup_Sequence", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, PlanActionGroup_Sequence);
		}

		public System.Collections.Generic.IEnumerable<Tables.Plans_InApplications> Execute()
		{
			// The whole result table is read first and then projected row by row into the typed
			// form.
			return this.ExecuteDataTable().AsStrongTyped<Tables.Plans_InApplications>();
		}
	}
}
