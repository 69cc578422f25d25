using System.Collections.Generic;
using System.Threading.Tasks;
using Privobex.Documentation;
using Privobex.Serialization;

namespace Privobex.BuildMaster.Extensibility.ListVariableSources
{
    /// <summary>
    /// Abstract class for defining a list of objects that can be selected for an application variable.
    /// </summary>
    [SlimSerializable]
    public abstract class ListVariableSource
    {
        /// <summary>
        /// Derived sources must remain slim-serializable, since values are enumerated from a
        /// persisted instance of the source.
        /// </summary>
        protected ListVariableSource()
        {
        }

        /// <summary>
        /// When implemented in a derived class, enumerates the values in this source.
        /// </summary>
        /// <param name="context">The context in which these values will be used.</param>
        /// <returns>The values defined in this source.</returns>
        public abstract Task<IEnumerable<string>> EnumerateValuesAsync(ValueEnumerationContext context);
        /// <summary>
        /// When implemented in a derived class, retrieves a description of this source.
        /// </summary>
        public abstract RichDescription GetDescription();
    }
}
