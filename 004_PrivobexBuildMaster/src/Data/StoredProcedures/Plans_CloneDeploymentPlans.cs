/*
 * Clones deployment plans from an XML description. The ids of the new plans come back as a
 * comma-separated string, read from an InputOutput parameter after the procedure runs.
 */
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;
using static Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Plans_CloneDeploymentPlans : WrappedStoredProcedure<StandardDataFactory>
    {
    
        public Plans_CloneDeploymentPlans(string DeploymentPlanCloneData_Xml, 
            string NewDeploymentPlanIdsCsv)
        {
            base.AddParam("@DeploymentPlanCloneData_Xml", DbType.Xml, 0, ParameterDirection.Input, DeploymentPlanCloneData_Xml);
            // Declared InputOutput: the value passed in is sent, and the value the procedure
            // writes back is what the property below reads.
            base.AddParam("@NewDeploymentPlanIdsCsv", DbType.AnsiString, -1, ParameterDirection.InputOutput, NewDeploymentPlanIdsCsv);
        }
        
        public string NewDeploymentPlanIdsCsv { get { return base.GetParamVal<string>("@NewDeploymentPlanIdsCsv"); } }

        /// <summary>
        /// Calls ExecuteNonQuery before reading the property, so the returned string is the one
        /// written back by the procedure.
        /// </summary>
        public string Execute()
        {
            this.ExecuteNonQuery();
            
            return this.NewDeploymentPlanIdsCsv;
        }
    }
}
