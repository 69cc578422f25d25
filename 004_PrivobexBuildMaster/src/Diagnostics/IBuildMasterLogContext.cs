/*
 * Extends IBuildMasterContext with optional schedule, requirement, provider and event-listener ids
 * and a header-notification display flag.
 */
using Privobex.BuildMaster.Extensibility;

namespace Privobex.BuildMaster.Diagnostics
{
    public interface IBuildMasterLogContext : IBuildMasterContext
    {
        int? ScheduleId { get; }
        int? RequirementId { get; }
        int? ProviderId { get; }
        int? EventListenerId { get; }
        bool DisplayHeaderNotification { get; }
    }
}
