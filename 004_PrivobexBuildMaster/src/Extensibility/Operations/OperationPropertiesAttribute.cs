/*
 * Marks an operation class with a name and a description. It may appear only once per class and is
 * not inherited by subclasses.
 */
using System;

namespace Privobex.BuildMaster.Extensibility.Operations
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple=false, Inherited=false)]
    public sealed class OperationPropertiesAttribute : ExtensionPropertiesAttribute
    {
        public OperationPropertiesAttribute(string name, string description)
            : base(name, description)
        {
        }
    }
}
