namespace Privobex.Extensibility.Operations
{
    /// <summary>
    /// The kind of package attached to a build.
    /// </summary>
    public enum AttachedPackageType
    {
        Universal,
        NuGet
    }
}
