/*
 * Application highlight for actions that takes an id, a name, or both. A missing id is passed to
 * the base as 0, and a missing name as null.
 */
namespace Privobex.BuildMaster.Extensibility.Actions
{
    public sealed class ApplicationHilite : Extensibility.ApplicationHilite
    {
        public ApplicationHilite(int applicationId, string applicationName)
            : base(applicationId, applicationName)
        {
        }
        public ApplicationHilite(int applicationId)
            : this(applicationId, null)
        {
        }
        public ApplicationHilite(string applicationName)
            : this(0, applicationName)
        {
        }
    }
}
