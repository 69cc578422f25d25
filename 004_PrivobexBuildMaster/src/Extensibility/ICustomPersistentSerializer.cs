/*
 * Turns an instance into an object to be persisted, and rebuilds an instance from an XElement.
 */
using System.Xml.Linq;

namespace Privobex.BuildMaster.Extensibility
{
    public interface ICustomPersistentSerializer
    {
        object Serialize(object instance);
        object Deserialize(XElement element);
    }
}
