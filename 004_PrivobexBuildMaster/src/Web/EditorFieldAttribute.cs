using System;

namespace Privobex.BuildMaster.Web
{
    /// <summary>
    /// Specifies how a property should be rendered in the default editor control.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public sealed class EditorFieldAttribute : Attribute
    {
        public EditorFieldAttribute(string label)
        {
            this.Label = label;
            // Single-line is the default because attribute usage can only set named properties
            // after construction; an explicit EditMode setting overrides this value.
            this.EditMode = ActionFieldEditMode.Singleline;
        }

        /// <summary>
        /// Label is fixed by the constructor, so every use of the attribute must supply one.
        /// </summary>
        public string Label { get; private set; }
        public string HelpText { get; set; }
        public bool Required { get; set; }
        public ActionFieldEditMode EditMode { get; set; }
    }
}
