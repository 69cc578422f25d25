using System.Threading;

namespace Privobex.Extensibility.VariableFunctions
{
    /// <summary>
    /// Where a variable function is evaluated; each id is null when the evaluation is not tied to
    /// that kind of object.
    /// </summary>
    public interface IVariableFunctionContext
    {
        int? ProjectId { get; }
        int? EnvironmentId { get; }
        int? ExecutionId { get; }
        int? ServerId { get; }
        int? ServerRoleId { get; }
        CancellationToken CancellationToken { get; }
    }
}
