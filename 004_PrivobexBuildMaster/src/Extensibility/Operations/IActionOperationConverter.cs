/*
 * Converts one legacy action type into an operation type. It is contravariant in TAction, and
 * TOperation must have a parameterless constructor.
 */
using Privobex.BuildMaster.Extensibility.Actions;
using Privobex.Extensibility.Operations;

namespace Privobex.BuildMaster.Extensibility.Operations
{
    public interface IActionOperationConverter<in TAction, TOperation>
        where TAction : ActionBase
        where TOperation : Operation, new()
    {
        ConvertedOperation<TOperation> ConvertActionToOperation(TAction action, IActionConverterContext context);
    }
}
