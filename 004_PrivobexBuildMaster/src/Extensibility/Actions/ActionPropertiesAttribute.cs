/*
 * Marks an action class with a name and a description, at most once per class and not inherited by
 * subclasses. The obsolete constructor also sets Category, and DefaultToLocalServer can be set
 * through named-property syntax.
 */
using System;

namespace Privobex.BuildMaster.Extensibility.Actions
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple=false, Inherited=false)]
    public sealed class ActionPropertiesAttribute : ExtensionPropertiesAttribute
    {
        public ActionPropertiesAttribute(string name, string description)
            : base(name, description)
        {
        }
        [Obsolete("Use the Tag attribute instead of category.")]
        public ActionPropertiesAttribute(string name, string description, string category)
            : base(name, description)
        {
            this.Category = category;
        }

        public string Category { get; set; }
        public bool DefaultToLocalServer { get; set; }
    }
}
