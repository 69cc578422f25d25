/*
 * Defines an attribute for a single property that carries a required label plus optional help
 * text, a required flag and an edit mode, together with the enum of edit modes.
 */
using System;

namespace Privobex.BuildMaster.Web
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public sealed class ActionEditorFieldAttribute : Attribute
    {
        public ActionEditorFieldAttribute(string label)
        {
            this.Label = label;
            // EditMode starts at Auto unless the attribute usage sets it as a named argument.
            this.EditMode = ActionFieldEditMode.Auto;
        }

        public string Label { get; private set; }
        public string HelpText { get; set; }
        public bool Required { get; set; }
        public ActionFieldEditMode EditMode { get; set; }
    }

    public enum ActionFieldEditMode
    {
        Auto,
        Singleline,
        Multiline,
        Password,
        DirectoryPicker
    }
}
