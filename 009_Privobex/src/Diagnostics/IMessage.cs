namespace Privobex.Diagnostics
{
    /// <summary>
    /// A diagnostic message as handed to each <see cref="IMessenger"/>.
    /// </summary>
    public interface IMessage
    {
        MessageLevel Level { get; }
        string Message { get; }
        string Category { get; }
        string Details { get; }
        object ContextData { get; }
    }
}
