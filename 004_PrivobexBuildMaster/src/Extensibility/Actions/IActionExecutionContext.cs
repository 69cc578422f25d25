/*
 * Exposes the IDs, release and build numbers, variables and cancellation token of an action run.
 * RemoteExecutionContext rebuilds each of these from bytes on the remote side.
 */
using System;
using System.Collections.Generic;

namespace Privobex.BuildMaster.Extensibility.Actions
{
    /// <summary>
    /// The execution context of an Action.
    /// </summary>
    public interface IActionExecutionContext
    {
        int ExecutionId { get; }
        int ExecutionPlanActionId { get; }
        int ApplicationId { get; }
        int? ApplicationGroupId { get; }
        int? DeployableId { get; }
        int EnvironmentId { get; }
        string ReleaseNumber { get; }
        string BuildNumber { get; }
        long NumericReleaseNumber { get; }
        int PromotionId { get; }
        IDictionary<string, string> Variables { get; }
        IActionCancellationToken CancellationToken { get; }
    }
}
