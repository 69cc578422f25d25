/*
 * Supplies the name, description and type code for script type classes; RequiresProxy starts as
 * true, and callers may set it to false.
 */
using System;

namespace Privobex.BuildMaster.Extensibility.Scripting
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class ScriptTypePropertiesAttribute : ExtensionPropertiesAttribute
    {
        public ScriptTypePropertiesAttribute(string name, string description, string typeCode)
            : base(name, description)
        {
            // Defaults to true until the attribute usage sets it otherwise.
            this.RequiresProxy = true;
            this.ScriptTypeCode = typeCode;
        }

        public string ScriptTypeCode { get; private set; }
        public bool RequiresProxy { get; set; }
    }
}
