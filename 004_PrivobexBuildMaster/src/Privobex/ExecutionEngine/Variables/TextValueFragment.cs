namespace Privobex.ExecutionEngine.Variables
{
    /// <summary>
    /// One part of a processed string; ToString gives the part as it is written.
    /// </summary>
    public abstract class TextValueFragment
    {
        internal TextValueFragment()
        {
        }
    }
}
