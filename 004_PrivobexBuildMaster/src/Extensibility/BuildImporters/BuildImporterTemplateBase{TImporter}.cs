/*
 * Generic template base whose sealed BuildImporterType is typeof(TImporter), an importer with a
 * parameterless constructor.
 */
using System;

namespace Privobex.BuildMaster.Extensibility.BuildImporters
{
    public abstract class BuildImporterTemplateBase<TImporter> : BuildImporterTemplateBase where TImporter : BuildImporterBase, new()
    {
        public sealed override Type BuildImporterType => typeof(TImporter);
    }
}
