using System.Collections.Generic;

namespace Privobex.ExecutionEngine.Variables
{
    /// <summary>
    /// A vector literal such as @(a, b).
    /// </summary>
    public sealed class ArrayTextValue : TextValueFragment
    {
        public ArrayTextValue(IList<TextValueFragment> items)
        {
            this.Items = items;
        }

        public IList<TextValueFragment> Items { get; }

        public override string ToString() => "@(" + string.Join(", ", this.Items) + ")";
    }
}
