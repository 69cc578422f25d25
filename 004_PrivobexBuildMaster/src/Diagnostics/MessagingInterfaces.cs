/*
 * Defines message severities spaced ten apart, and a messenger that takes a level, a format string
 * and its arguments.
 */
namespace Privobex.BuildMaster.Diagnostics
{
    public enum MessageLevels
    {
        Debug = 0,
        Information = 10,
        Warning = 20,
        Error = 30
    }

    public interface IMessenger
    {
        void Message(MessageLevels messageLevel, string messageOrFormat, object[] args);
    }
}
