/*
 * Attribute that gives a build importer a name, a description and a template Type. The Type is
 * stored exactly as passed and has only a private setter.
 */
using System;

namespace Privobex.BuildMaster.Extensibility.BuildImporters
{
    public sealed class BuildImporterPropertiesAttribute : ExtensionPropertiesAttribute
    {
        public BuildImporterPropertiesAttribute(string name, string description, Type templateType)
            : base(name, description)
        {
            this.TemplateType = templateType;
        }

        public Type TemplateType { get; private set; }
    }
}
