/*
 * Sealed short form of an action description, built from no content, from one object, or from
 * several objects.
 */
namespace Privobex.BuildMaster.Extensibility.Actions
{
    public sealed class ShortActionDescription : ActionDescriptionBase
    {
        public ShortActionDescription() { }
        public ShortActionDescription(object content) : base(content) { }
        public ShortActionDescription(params object[] content) : base(content) { }
    }
}
