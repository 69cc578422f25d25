/*
 * Lets an extensible type receive a string dictionary of the missing properties found during
 * deserialization.
 */
using System.Collections.Generic;
using Privobex.BuildMaster.Extensibility;

namespace Privobex.BuildMaster.Extensibility
{
    public interface IMissingPersistentPropertyHandler : IExtensible
    {
        void OnDeserializedMissingProperties(IDictionary<string, string> missingProperties);
    }
}
