/*
 * Converts a string dictionary of script arguments to and from Arg elements, each with a Name
 * attribute and the value as element text. It also exposes each value for variable expansion, with
 * a callback that writes the expanded value back into the dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Privobex.Serialization;

namespace Privobex.BuildMaster.Extensibility.Actions.Scripting
{
    /// <summary>
    /// Provides serialization between persisted XML and script params.
    /// </summary>
    public sealed class ScriptArgumentConverter : ICustomPersistentSerializer, ICustomVariableReplacer
    {
        object ICustomPersistentSerializer.Serialize(object instance)
        {
            // Entries with a null value are dropped, so they are lost after a save and load.
            return ((IDictionary<string, string>)instance).Where(a => a.Value != null).Select(a => new XElement("Arg", new XAttribute("Name", a.Key), a.Value));
        }
        object ICustomPersistentSerializer.Deserialize(XElement element)
        {
            if (element == null)
                return null;

            // Names are matched ignoring case, so two Arg elements whose names differ only in case
            // make ToDictionary throw.
            return element.Elements("Arg").ToDictionary(
                a => (string)a.Attribute("Name"),
                a => (string)a,
                StringComparer.OrdinalIgnoreCase
            );
        }
        IEnumerable<VariableExpandingField> ICustomVariableReplacer.GetFieldsToExpand(object instance)
        {
            var dict = (IDictionary<string, string>)instance;
            if (dict == null)
                yield break;

            // Enumerates a copy because the callbacks write back into the same dictionary.
            var entries = dict.ToList(); // avoid modifying enumerable object
            foreach (var entry in entries)
            {
                var key = entry.Key;
                // The key is captured per entry so each callback updates its own entry.
                yield return new VariableExpandingField(entry.Value, v => dict[key] = v);
            }
        }
    }
}
