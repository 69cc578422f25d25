/*
 * Bit flags naming the scopes a recipe applies to; every member except None is a distinct single
 * bit, so scopes combine with |.
 */
namespace Privobex.BuildMaster.Extensibility.Recipes
{
    /// <summary>
    /// Defines the set of recipe scopes.
    /// </summary>
    [System.Flags]
    public enum RecipeScopes
    {
        /// <summary>
        /// Because None is zero, HasFlag(None) returns true for any value, so testing for no scope
        /// means comparing the value with None.
        /// </summary>
        None = 0,
        ActionGroup = 0x1,
        Action = 0x2,
        ApplicationGroup = 0x4,
        Application = 0x8,
        BuildPromotion = 0x10,
        Build = 0x20,
        ChangeControl = 0x40,
        ConfigurationFile = 0x80,
        DatabaseChangeScript = 0x100,
        DatabaseProvider = 0x200,
        DeploymentPlan = 0x400,
        Environment = 0x800,
        Example = 0x1000,
        Execution = 0x2000,
        IssueTrackingProvider = 0x4000,
        Release = 0x8000,
        SourceControlProvider = 0x10000,
        Server = 0x20000,
        Workflow = 0x40000,
        /// <summary>
        /// WorkflowStep is 0x100000 and no member uses 0x80000, so Workflow | WorkflowStep equals
        /// 0x140000.
        /// </summary>
        WorkflowStep = 0x100000,
        System = 0x200000,
        NewApplication = 0x400000
    }
}
