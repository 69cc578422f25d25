using System;

namespace Privobex.BuildMaster.Extensibility.Configurers.Extension
{
    /// <summary>
    /// Names the <see cref="ExtensionConfigurerBase"/> type of the extension assembly that carries it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false)]
    public sealed class ExtensionConfigurerAttribute : Attribute
    {
        public ExtensionConfigurerAttribute(Type extensionConfigurerType)
        {
            this.ExtensionConfigurerType = extensionConfigurerType;
        }

        public Type ExtensionConfigurerType { get; }
    }
}
