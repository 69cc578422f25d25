/*
 * Abstract base marked SlimSerializable whose only member is a settable string Value.
 */
using Privobex.Serialization;

namespace Privobex.BuildMaster.Extensibility.Variables
{
    [SlimSerializable]
    public abstract class VariableBase
    {
        protected VariableBase()
        {
        }

        public string Value { get; set; }
    }
}
