using System;
using System.Data;
using Privobex.BuildMaster.Data;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Provides a strongly-typed method of executing the Builds_CompletePromotion stored procedure.
    /// </summary>
    public class Builds_CompletePromotion : Privobex.Data.WrappedStoredProcedure<Privobex.BuildMaster.Data.StandardDataFactory>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Builds_CompletePromotion" /> class.
        /// </summary>
        /// <param name="Application_Id">Value for the Application_Id parameter.</param>
        /// <param name="Release_Number">Value for the Release_Number parameter.</param>
        /// <param name="Build_Number">Value for the Build_Number parameter.</param>
        /// <param name="Environment_Id">Value for the Environment_Id parameter.</param>
        /// <param name="StatusOverriddenReason_Text">Value for the StatusOverriddenReason_Text parameter.</param>
        public Builds_CompletePromotion(int? Application_Id, string Release_Number, string Build_Number, int? Environment_Id, string StatusOverriddenReason_Text)
        {
            // Promotion is completed for one build into the environment given by Environment_Id.
            base.AddParam("@Application_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Application_Id);
            base.AddParam("@Release_Number", System.Data.DbType.AnsiString, 10, System.Data.ParameterDirection.Input, Release_Number);
            base.AddParam("@Build_Number", System.Data.DbType.AnsiString, 10, System.Data.ParameterDirection.Input, Build_Number);
            base.AddParam("@Environment_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Environment_Id);
            // StatusOverriddenReason_Text is limited to 100 ANSI characters; null is passed
            // through as it stands.
            base.AddParam("@StatusOverriddenReason_Text", System.Data.DbType.AnsiString, 100, System.Data.ParameterDirection.Input, StatusOverriddenReason_Text);
        }

        /// <summary>
        /// Executes the stored procedure without returning any data.
        /// </summary>
        public void Execute()
        {
            this.ExecuteNonQuery();
        }
    }
}
