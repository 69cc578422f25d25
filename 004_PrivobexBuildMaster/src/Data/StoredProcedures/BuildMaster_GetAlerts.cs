using System.Data;
using Privobex.BuildMaster.Data;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Provides a strongly-typed method of executing the BuildMaster_GetAlerts stored procedure.
    /// </summary>
    public class BuildMaster_GetAlerts : Privobex.Data.WrappedStoredProcedure<Privobex.BuildMaster.Data.StandardDataFactory>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BuildMaster_GetAlerts" /> class.
        /// </summary>
        /// <param name="Alerts_Xml">Value for the Alerts_Xml parameter.</param>
        public BuildMaster_GetAlerts(string Alerts_Xml)
        {
            // The alerts document travels as XML in both directions through one InputOutput
            // parameter, with no result set.
            base.AddParam("@Alerts_Xml", System.Data.DbType.Xml, 0, System.Data.ParameterDirection.InputOutput, Alerts_Xml);
        }
        public string Alerts_Xml
        {
            get { return base.GetParamVal<string>("@Alerts_Xml"); }
        }

        /// <summary>
        /// Executes the stored procedure.
        /// </summary>
        /// <returns>The value of the Alerts_Xml parameter.</returns>
        public string Execute()
        {
            // The returned value is read after ExecuteNonQuery, so it holds the XML written by the
            // procedure.
            this.ExecuteNonQuery();
            return this.Alerts_Xml;
        }
    }
}
