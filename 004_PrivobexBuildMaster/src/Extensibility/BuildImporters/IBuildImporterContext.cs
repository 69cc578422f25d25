/*
 * Build importer context that redeclares ApplicationId as a non-nullable int, hiding the nullable
 * one from IGenericBuildMasterContext.
 */
using Privobex.Extensibility.VariableFunctions;

namespace Privobex.BuildMaster.Extensibility.BuildImporters
{
    public interface IBuildImporterContext : IGenericBuildMasterContext, IVariableFunctionContext
    {
        int ApplicationId { get; }
    }
}
