/*
 * Supplies the name and description for provider classes, plus a settable flag stating whether the
 * provider requires a transparent proxy.
 */
using System;

namespace Privobex.BuildMaster.Extensibility.Providers
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class ProviderPropertiesAttribute : ExtensionPropertiesAttribute
    {
        public ProviderPropertiesAttribute(string name, string desc)
            : base(name, desc)
        {
        }

        public bool RequiresTransparentProxy { get; set; }
    }
}
