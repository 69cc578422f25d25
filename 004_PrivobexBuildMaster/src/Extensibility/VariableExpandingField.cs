/*
 * Pairs a string value with the callback that writes a new value back; the callback must not be
 * null, while the value may be.
 */
using System;

namespace Privobex.BuildMaster.Extensibility
{
    public sealed class VariableExpandingField
    {
        public VariableExpandingField(string value, Action<string> setValue)
        {
            if (setValue == null)
                throw new ArgumentNullException("setvalue");

            this.Value = value;
            this.SetValue = setValue;
        }

        public string Value { get; private set; }
        public Action<string> SetValue { get; private set; }
    }
}
