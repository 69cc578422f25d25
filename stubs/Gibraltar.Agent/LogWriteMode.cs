// Stand-in for Gibraltar Loupe's agent: how Log.Write waits for the message.
namespace Gibraltar.Agent
{
    public enum LogWriteMode
    {
        Queued
    }
}
