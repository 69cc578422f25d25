using Privobex.Serialization;

namespace Privobex.Extensibility.Credentials
{
    /// <summary>
    /// Base of the credentials an extension stores for a resource; persisted as its configuration.
    /// </summary>
    [SlimSerializable]
    public abstract class ResourceCredentials
    {
    }
}
