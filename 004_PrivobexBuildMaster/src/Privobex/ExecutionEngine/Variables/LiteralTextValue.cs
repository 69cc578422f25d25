namespace Privobex.ExecutionEngine.Variables
{
    /// <summary>
    /// Plain text, with its escapes already removed.
    /// </summary>
    public sealed class LiteralTextValue : TextValueFragment
    {
        public LiteralTextValue(string text)
        {
            this.Text = text ?? string.Empty;
        }

        public string Text { get; }

        public override string ToString() => this.Text;
    }
}
