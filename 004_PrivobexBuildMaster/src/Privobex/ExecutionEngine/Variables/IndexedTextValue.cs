namespace Privobex.ExecutionEngine.Variables
{
    /// <summary>
    /// An item of a vector taken by its index, as in @list[0].
    /// </summary>
    public sealed class IndexedTextValue : TextValueFragment
    {
        public IndexedTextValue(TextValueFragment value, TextValueFragment index)
        {
            this.Value = value;
            this.Index = index;
        }

        public TextValueFragment Value { get; }
        public TextValueFragment Index { get; }

        public override string ToString() => this.Value + "[" + this.Index + "]";
    }
}
