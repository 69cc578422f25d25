/*
 * Given any object, returns the VariableExpandingField entries to expand for it.
 */
using System.Collections.Generic;

namespace Privobex.BuildMaster.Extensibility
{
    public interface ICustomVariableReplacer
    {
        IEnumerable<VariableExpandingField> GetFieldsToExpand(object instance);
    }
}
