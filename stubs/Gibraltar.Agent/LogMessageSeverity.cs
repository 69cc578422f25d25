// Stand-in for Gibraltar Loupe's agent: the severity of a message.
namespace Gibraltar.Agent
{
    public enum LogMessageSeverity
    {
        None = 0,
        Error = 2,
        Warning = 4,
        Information = 8,
        Verbose = 16
    }
}
