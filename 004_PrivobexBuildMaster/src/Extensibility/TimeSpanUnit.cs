namespace Privobex.BuildMaster.Extensibility
{
    /// <summary>
    /// The unit of a number stored for a <see cref="System.TimeSpan"/> property.
    /// </summary>
    public enum TimeSpanUnit
    {
        Seconds,
        Minutes
    }
}
