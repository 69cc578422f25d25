namespace Privobex.BuildMaster.Web.Security
{
    /// <summary>
    /// Force manual validation via `TaskChecker` of any function decorated with this attribute.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Method, AllowMultiple = false, Inherited = false)]
    public sealed class ForceManualTaskValidationAttribute : System.Attribute
    {
        /// <summary>
        /// Takes no arguments. Only its presence on a method is significant.
        /// </summary>
        public ForceManualTaskValidationAttribute()
        {
        }
    }
}
