namespace Privobex.Security
{
    /// <summary>
    /// A secured task together with the scope it is to be performed in; a null id leaves that
    /// part of the scope open.
    /// </summary>
    public readonly struct ScopedTask
    {
        public ScopedTask(SecuredTask task, int? applicationGroupId = null, int? applicationId = null, int? environmentId = null, int? serverId = null, int? feedId = null)
        {
            this.Task = task;
            this.ApplicationGroupId = applicationGroupId;
            this.ApplicationId = applicationId;
            this.EnvironmentId = environmentId;
            this.ServerId = serverId;
            this.FeedId = feedId;
        }

        public SecuredTask Task { get; }
        public int? ApplicationGroupId { get; }
        public int? ApplicationId { get; }
        public int? EnvironmentId { get; }
        public int? ServerId { get; }
        public int? FeedId { get; }
    }
}
