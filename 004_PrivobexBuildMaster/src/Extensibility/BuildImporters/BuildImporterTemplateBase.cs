using System;

namespace Privobex.BuildMaster.Extensibility.BuildImporters
{
    /// <summary>
    /// Base class of the templates that configure a build importer.
    /// </summary>
    public abstract class BuildImporterTemplateBase
    {
        /// <summary>
        /// Gets the type of the importer that this template configures.
        /// </summary>
        public abstract Type BuildImporterType { get; }
    }
}
