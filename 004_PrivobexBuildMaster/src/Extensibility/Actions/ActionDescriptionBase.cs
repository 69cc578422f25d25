/*
 * Re-declares the content-building and HTML rendering members as public members that simply
 * forward to ExtensionComponentDescription. Its constructors are internal, so only types in this
 * assembly, such as the short and long descriptions, can derive from it.
 */
namespace Privobex.BuildMaster.Extensibility.Actions
{
    public abstract class ActionDescriptionBase : ExtensionComponentDescription
    {
        internal ActionDescriptionBase() { }
        internal ActionDescriptionBase(object content) : base(content) { }
        internal ActionDescriptionBase(params object[] content) : base(content) { }
        
        public new void AppendContent(object content)
        {
            base.AppendContent(content);
        }
        public new void AppendContent(params object[] content)
        {
            base.AppendContent(content);
        }
        public new string ToHtml(string variableSupportCode)
        {
            return base.ToHtml(variableSupportCode);
        }
        public override string ToString()
        {
            return base.ToString();
        }
    }
}
