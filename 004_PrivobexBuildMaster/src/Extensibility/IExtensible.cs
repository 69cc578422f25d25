namespace Privobex.BuildMaster.Extensibility
{
    /// <summary>
    /// Marks a type whose instances are extension objects persisted and loaded by BuildMaster.
    /// </summary>
    public interface IExtensible
    {
    }
}
