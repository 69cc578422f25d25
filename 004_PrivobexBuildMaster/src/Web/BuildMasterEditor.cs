/*
 * Declares attributes that attach editor metadata: an edit mode for a property, a control type for
 * a custom setter on a class, and an editor type for a class or property, given either as a Type
 * or as a type name.
 */
using System;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace Privobex.BuildMaster.Web
{
    [AttributeUsage(AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public sealed class FieldEditModeAttribute : Attribute
    {
        public FieldEditModeAttribute(ActionFieldEditMode fieldEditMode)
        {
            this.EditMode = fieldEditMode;
        }

        public ActionFieldEditMode EditMode { get; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class CustomSetterAttribute : Attribute
    {
        public CustomSetterAttribute(Type controlType)
        {
            this.ControlType = controlType;
        }

        public Type ControlType { get; private set;}
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property, AllowMultiple = false, Inherited = false)]
    public class CustomEditorAttribute : Attribute
    {
        private Type type;
        private string typeName;

        public CustomEditorAttribute(Type editorType)
        {
            this.type = editorType;
        }

        public CustomEditorAttribute(string editorTypeName)
        {
            this.typeName = editorTypeName;
        }

        public Type EditorType
        {
            get
            {
                // A type name is resolved with Type.GetType on first read and the result kept; a
                // name that does not resolve leaves the field null, so the lookup runs again on
                // the next read.
                if (this.type == null)
                    this.type = Type.GetType(this.typeName);

                return this.type;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public Type ControlType => this.EditorType;
    }
}
