/*
 * Attribute, allowed once per class, that records a template Type for a build importer; it stores
 * the Type without checking it.
 */
using System;

namespace Privobex.BuildMaster.Extensibility.BuildImporters
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed class BuildImporterTemplateAttribute : Attribute
    {
        public BuildImporterTemplateAttribute(Type templateType)
        {
            this.TemplateType = templateType;
        }

        public Type TemplateType { get; }
    }
}
