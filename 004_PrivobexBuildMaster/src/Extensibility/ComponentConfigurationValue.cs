/*
 * Wraps a raw configuration string and exposes it either as one string or as a list. A value in
 * the "@(" list form is parsed into its items. Anything else becomes a one-item list, including
 * text that fails to parse or that yields something other than a single array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Privobex.ExecutionEngine.Variables;
namespace Privobex.BuildMaster.Extensibility
{
    public struct ComponentConfigurationValue
    {
        private string rawValue;
        public ComponentConfigurationValue(string rawValue)
        {
            this.rawValue = rawValue;
        }
        public static implicit operator string(ComponentConfigurationValue value) => value.ToString();
        public static implicit operator string[](ComponentConfigurationValue value) => value.AsEnumerable().ToArray();
        public IEnumerable<string> AsEnumerable()
        {
            // Null and empty both yield no items, while ToString turns null into an empty string.
            if (string.IsNullOrEmpty(this.rawValue))
                return Enumerable.Empty<string>();
            if (this.rawValue.StartsWith("@("))
            {
                try
                {
                    var val = ProcessedString.Parse(this.rawValue);
                    if (val.Values.Count == 1 && val.Values[0] is ArrayTextValue arrayVal)
                        return from i in arrayVal.Items select i.ToString();
                }
                catch
                {
                }
            }
            return new string[] { this.rawValue };
        }
        public override string ToString() => this.rawValue ?? string.Empty;
    }
}
