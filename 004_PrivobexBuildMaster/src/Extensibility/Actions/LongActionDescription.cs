/*
 * Sealed long form of an action description, whose public constructors forward to the base's
 * internal ones.
 */
namespace Privobex.BuildMaster.Extensibility.Actions
{
    public sealed class LongActionDescription : ActionDescriptionBase
    {
        public LongActionDescription() { }
        public LongActionDescription(object content) : base(content) { }
        public LongActionDescription(params object[] content) : base(content) { }
    }
}
