/*
 * Supplies the name and description metadata for notifier extension classes, allowing one per
 * class, not inherited.
 */
using System;

namespace Privobex.BuildMaster.Extensibility.Notifiers
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class NotifierPropertiesAttribute : ExtensionPropertiesAttribute
    {
        public NotifierPropertiesAttribute(string name, string desc)
            : base(name, desc)
        {
        }
    }
}
