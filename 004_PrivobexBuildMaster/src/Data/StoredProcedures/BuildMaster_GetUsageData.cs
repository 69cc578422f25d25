/*
 * Wraps a stored procedure whose one XML parameter goes in and comes back out, so Execute returns
 * the XML the procedure leaves in it.
 */
using System.Data;
using System.Data.SqlTypes;
using System.Xml;
using System.Xml.Serialization;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class BuildMaster_GetUsageData : WrappedStoredProcedure<StandardDataFactory>
    {
        public BuildMaster_GetUsageData(string UsageData_Xml)
            : base()
        {
            // InputOutput lets the procedure replace the XML passed in.
            AddParam("@UsageData_Xml", DbType.Xml, 0, ParameterDirection.InputOutput, UsageData_Xml);
        }

        public string UsageData_Xml
        {
            get { return GetParamVal<string>("@UsageData_Xml"); }
        }

        public string Execute()
        {
            // Runs the procedure before reading the parameter back.
            this.ExecuteNonQuery();
			return UsageData_Xml;
        }
    }
}
