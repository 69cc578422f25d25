namespace Privobex.Diagnostics
{
    /// <summary>
    /// Severity of a logged message; the values are the codes stored with a message.
    /// </summary>
    public enum MessageLevel
    {
        Debug = 0,
        Information = 10,
        Warning = 20,
        Error = 30
    }
}
