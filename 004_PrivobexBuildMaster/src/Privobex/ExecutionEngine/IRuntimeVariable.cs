namespace Privobex.ExecutionEngine
{
    /// <summary>
    /// A variable whose value the execution engine can read.
    /// </summary>
    public interface IRuntimeVariable
    {
        RuntimeValue GetValue();
    }
}
