/*
 * Stores and reads variables for deployment executions, builds, releases and scoped configuration
 * through static calls. Each call opens a new DB.Context with keepConnection false and forwards
 * all arguments in order. Values travel as byte arrays together with a value-type code, and these
 * wrappers neither encode nor decode them. Collections are copied with ToList, and the
 * single-variable read returns one Tables.Variables row.
 */
using System.Collections.Generic;
using System.Linq;
using Privobex.BuildMaster.Data;
using Privobex.Data;

namespace Privobex.BuildMaster.Data
{
    public static partial class DB
    {
        /// <summary>
        /// Sensitive_Indicator and EvaluateVariables_Indicator have no defaults here, so every
        /// caller passes both flags, even when they are null. Variable_Value is forwarded as the
        /// same array reference.
        /// </summary>
        public static void Variables_CreateDeploymentVariable(int? Execution_Id, string Variable_Name, string ValueType_Code, byte[] Variable_Value, YNIndicator? Sensitive_Indicator, YNIndicator? EvaluateVariables_Indicator)
        {
            new DB.Context(keepConnection: false).Variables_CreateDeploymentVariable(Execution_Id, Variable_Name, ValueType_Code, Variable_Value, Sensitive_Indicator, EvaluateVariables_Indicator);
        }

        /// <summary>
        /// Takes the same build id and name pair that Variables_DeleteBuildVariable accepts,
        /// followed by the value, its type code and two flags.
        /// </summary>
        public static void Variables_CreateOrUpdateBuildVariable(int? Build_Id, string Variable_Name, string ValueType_Code, byte[] Variable_Value, YNIndicator? Sensitive_Indicator, YNIndicator? EvaluateVariables_Indicator)
        {
            new DB.Context(keepConnection: false).Variables_CreateOrUpdateBuildVariable(Build_Id, Variable_Name, ValueType_Code, Variable_Value, Sensitive_Indicator, EvaluateVariables_Indicator);
        }

        /// <summary>
        /// Same shape as the build version, keyed by Release_Id instead of Build_Id.
        /// </summary>
        public static void Variables_CreateOrUpdateReleaseVariable(int? Release_Id, string Variable_Name, string ValueType_Code, byte[] Variable_Value, YNIndicator? Sensitive_Indicator, YNIndicator? EvaluateVariables_Indicator)
        {
            new DB.Context(keepConnection: false).Variables_CreateOrUpdateReleaseVariable(Release_Id, Variable_Name, ValueType_Code, Variable_Value, Sensitive_Indicator, EvaluateVariables_Indicator);
        }

        /// <summary>
        /// Takes twelve arguments. After the name, type code and value come six optional scope ids
        /// (environment, server role, server, application group, application, deployable), then two
        /// optional flags and the optional Variable_Id. All the scope ids are int?, so a value in
        /// the wrong slot still compiles, and named arguments avoid that.
        /// </summary>
        public static int? Variables_CreateOrUpdateVariable(string Variable_Name, string ValueType_Code, byte[] Variable_Value, int? Environment_Id = null, int? ServerRole_Id = null, int? Server_Id = null, int? ApplicationGroup_Id = null, int? Application_Id = null, int? Deployable_Id = null, YNIndicator? Sensitive_Indicator = null, YNIndicator? EvaluateVariables_Indicator = null, int? Variable_Id = null)
        {
            return new DB.Context(keepConnection: false).Variables_CreateOrUpdateVariable(Variable_Name, ValueType_Code, Variable_Value, Environment_Id, ServerRole_Id, Server_Id, ApplicationGroup_Id, Application_Id, Deployable_Id, Sensitive_Indicator, EvaluateVariables_Indicator, Variable_Id);
        }

        /// <summary>
        /// Removes a variable by build id and name, unlike Variables_DeleteVariable, which takes
        /// only a Variable_Id.
        /// </summary>
        public static void Variables_DeleteBuildVariable(int? Build_Id, string Variable_Name)
        {
            new DB.Context(keepConnection: false).Variables_DeleteBuildVariable(Build_Id, Variable_Name);
        }

        public static void Variables_DeleteReleaseVariable(int? Release_Id, string Variable_Name)
        {
            new DB.Context(keepConnection: false).Variables_DeleteReleaseVariable(Release_Id, Variable_Name);
        }

        public static void Variables_DeleteVariable(int? Variable_Id)
        {
            new DB.Context(keepConnection: false).Variables_DeleteVariable(Variable_Id);
        }

        /// <summary>
        /// Returns BuildVariables rows. The deployment and release reads below use their own row
        /// types.
        /// </summary>
        public static IList<Tables.BuildVariables> Variables_GetBuildVariables(int? Build_Id)
        {
            return new DB.Context(keepConnection: false).Variables_GetBuildVariables(Build_Id).ToList();
        }

        public static IList<Tables.DeploymentVariables> Variables_GetDeploymentVariables(int? Execution_Id)
        {
            return new DB.Context(keepConnection: false).Variables_GetDeploymentVariables(Execution_Id).ToList();
        }

        public static IList<Tables.ReleaseVariables> Variables_GetReleaseVariables(int? Release_Id)
        {
            return new DB.Context(keepConnection: false).Variables_GetReleaseVariables(Release_Id).ToList();
        }

        public static Tables.Variables Variables_GetVariable(int? Variable_Id)
        {
            return new DB.Context(keepConnection: false).Variables_GetVariable(Variable_Id);
        }

        public static IList<Tables.Variables> Variables_GetVariables()
        {
            return new DB.Context(keepConnection: false).Variables_GetVariables().ToList();
        }

        /// <summary>
        /// Accepts the same six scope ids as Variables_GetVariablesForScope, plus an optional name
        /// filter and two flags, all defaulting to null. A bare call forwards nine nulls.
        /// </summary>
        public static IList<Tables.Variables> Variables_GetVariablesAccessibleFromScope(int? Environment_Id = null, int? ServerRole_Id = null, int? Server_Id = null, int? ApplicationGroup_Id = null, int? Application_Id = null, int? Deployable_Id = null, string Variable_Name = null, YNIndicator? ExpandRolesAndEnvironments_Indicator = null, YNIndicator? IncludeSystemVariables_Indicator = null)
        {
            return new DB.Context(keepConnection: false).Variables_GetVariablesAccessibleFromScope(Environment_Id, ServerRole_Id, Server_Id, ApplicationGroup_Id, Application_Id, Deployable_Id, Variable_Name, ExpandRolesAndEnvironments_Indicator, IncludeSystemVariables_Indicator).ToList();
        }

        /// <summary>
        /// All six scope ids default to null and are forwarded in the same order as in
        /// Variables_CreateOrUpdateVariable.
        /// </summary>
        public static IList<Tables.Variables> Variables_GetVariablesForScope(int? Environment_Id = null, int? ServerRole_Id = null, int? Server_Id = null, int? ApplicationGroup_Id = null, int? Application_Id = null, int? Deployable_Id = null)
        {
            return new DB.Context(keepConnection: false).Variables_GetVariablesForScope(Environment_Id, ServerRole_Id, Server_Id, ApplicationGroup_Id, Application_Id, Deployable_Id).ToList();
        }
    }
}
