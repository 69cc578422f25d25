using System.Collections.Generic;
using System.Linq;

namespace Privobex.ExecutionEngine.Variables
{
    /// <summary>
    /// A map literal such as %(a: 1, b: 2).
    /// </summary>
    public sealed class MapTextValue : TextValueFragment
    {
        public MapTextValue(IDictionary<string, TextValueFragment> map)
        {
            this.Map = map;
        }

        public IDictionary<string, TextValueFragment> Map { get; }

        public override string ToString() => "%(" + string.Join(", ", this.Map.Select(p => p.Key + ": " + p.Value)) + ")";
    }
}
