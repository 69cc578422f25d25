// Stand-in for Gibraltar Loupe's agent: where the session file is written.
namespace Gibraltar.Agent
{
    public sealed class SessionFileConfiguration
    {
        /// <summary>
        /// Folder of the session file; when null, the temp folder is used.
        /// </summary>
        public string Folder { get; set; }
    }
}
