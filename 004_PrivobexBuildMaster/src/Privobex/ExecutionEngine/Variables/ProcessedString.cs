using System;
using System.Collections.Generic;
using System.Text;

namespace Privobex.ExecutionEngine.Variables
{
    /// <summary>
    /// Text split into literal parts and the variables, functions, vectors @(...) and maps %(...)
    /// written in it. A grave accent (`) makes the next character literal.
    /// </summary>
    public sealed class ProcessedString
    {
        private ProcessedString(IList<TextValueFragment> values)
        {
            this.Values = values;
        }

        public IList<TextValueFragment> Values { get; }
        /// <summary>
        /// The single part when there is one; otherwise the parts joined as literal text.
        /// </summary>
        public TextValueFragment Value => this.Values.Count == 1 ? this.Values[0] : new LiteralTextValue(string.Concat(this.Values));

        /// <summary>
        /// Throws <see cref="FormatException"/> when a reference, call, vector or map is not closed.
        /// </summary>
        public static ProcessedString Parse(string text)
        {
            if (text == null)
                throw new ArgumentNullException(nameof(text));

            return new ProcessedString(new Parser(text).ParseAll());
        }

        private sealed class Parser
        {
            private readonly string text;
            private int position;

            public Parser(string text)
            {
                this.text = text;
            }

            private char Current => this.position < this.text.Length ? this.text[this.position] : '\0';
            private char Next => this.position + 1 < this.text.Length ? this.text[this.position + 1] : '\0';

            public List<TextValueFragment> ParseAll()
            {
                var values = new List<TextValueFragment>();
                var literal = new StringBuilder();
                while (this.position < this.text.Length)
                {
                    if (this.Current == '`' && this.position + 1 < this.text.Length)
                    {
                        literal.Append(this.Next);
                        this.position += 2;
                    }
                    else if (this.StartsValue())
                    {
                        if (literal.Length > 0)
                            values.Add(new LiteralTextValue(literal.ToString()));
                        literal.Clear();
                        values.Add(this.ReadValue());
                    }
                    else
                    {
                        literal.Append(this.Current);
                        this.position++;
                    }
                }

                if (literal.Length > 0)
                    values.Add(new LiteralTextValue(literal.ToString()));

                return values;
            }

            /// <summary>
            /// A sigil starts a value only when a name, a brace, or (for @ and %) a parenthesis
            /// follows it; otherwise it is literal text.
            /// </summary>
            private bool StartsValue()
            {
                char c = this.Current;
                if (c != '$' && c != '@' && c != '%')
                    return false;

                char next = this.Next;
                return IsNameChar(next) || next == '{' || (next == '(' && c != '$');
            }

            private TextValueFragment ReadValue()
            {
                char sigil = this.Current;
                var type = sigil == '@' ? RuntimeValueType.Vector : sigil == '%' ? RuntimeValueType.Map : RuntimeValueType.Scalar;
                this.position++;

                if (this.Current == '(')
                {
                    this.position++;
                    if (type == RuntimeValueType.Vector)
                        return new ArrayTextValue(this.ReadList(')'));
                    else
                        return new MapTextValue(this.ReadMap());
                }

                string name;
                if (this.Current == '{')
                {
                    int end = this.text.IndexOf('}', this.position);
                    if (end < 0)
                        throw new FormatException("Unterminated variable reference at position " + (this.position - 1) + ".");

                    name = this.text.Substring(this.position + 1, end - this.position - 1).Trim();
                    if (name.Length == 0)
                        throw new FormatException("Missing variable name at position " + (this.position - 1) + ".");
                    this.position = end + 1;
                }
                else
                {
                    int start = this.position;
                    while (IsNameChar(this.Current))
                        this.position++;
                    name = this.text.Substring(start, this.position - start);
                }

                var variableName = new RuntimeVariableName(name, type);
                TextValueFragment value;
                if (this.Current == '(')
                {
                    this.position++;
                    value = new FunctionTextValue(variableName, this.ReadList(')'));
                }
                else
                {
                    value = new VariableTextValue(variableName);
                }

                if (this.Current == '[' && type != RuntimeValueType.Scalar)
                {
                    this.position++;
                    var index = this.ReadItem(']');
                    this.Expect(']');
                    if (type == RuntimeValueType.Vector)
                        value = new IndexedTextValue(value, index);
                    else
                        value = new MapKeyTextValue(value, index.ToString());
                }

                return value;
            }

            private List<TextValueFragment> ReadList(char close)
            {
                var items = new List<TextValueFragment>();
                this.SkipWhitespace();
                if (this.Current == close)
                {
                    this.position++;
                    return items;
                }

                while (true)
                {
                    items.Add(this.ReadItem(close));
                    if (this.Current == ',')
                    {
                        this.position++;
                        continue;
                    }

                    this.Expect(close);
                    return items;
                }
            }

            private Dictionary<string, TextValueFragment> ReadMap()
            {
                var map = new Dictionary<string, TextValueFragment>();
                this.SkipWhitespace();
                if (this.Current == ')')
                {
                    this.position++;
                    return map;
                }

                while (true)
                {
                    int colon = this.text.IndexOf(':', this.position);
                    if (colon < 0)
                        throw new FormatException("Expected \":\" after a map key at position " + this.position + ".");

                    var key = this.text.Substring(this.position, colon - this.position).Trim();
                    if (map.ContainsKey(key))
                        throw new FormatException("Duplicate map key \"" + key + "\".");
                    this.position = colon + 1;
                    map.Add(key, this.ReadItem(')'));
                    if (this.Current == ',')
                    {
                        this.position++;
                        this.SkipWhitespace();
                        continue;
                    }

                    this.Expect(')');
                    return map;
                }
            }

            /// <summary>
            /// Reads one argument or item: a quoted string, a value, or bare text up to the next
            /// comma or closing character, trimmed.
            /// </summary>
            private TextValueFragment ReadItem(char close)
            {
                this.SkipWhitespace();
                TextValueFragment item;
                if (this.Current == '"')
                {
                    this.position++;
                    item = new LiteralTextValue(this.ReadLiteral(c => c == '"'));
                    this.Expect('"');
                }
                else if (this.StartsValue())
                {
                    item = this.ReadValue();
                }
                else
                {
                    item = new LiteralTextValue(this.ReadLiteral(c => c == ',' || c == close).Trim());
                }

                this.SkipWhitespace();
                return item;
            }

            private string ReadLiteral(Func<char, bool> isEnd)
            {
                var literal = new StringBuilder();
                while (this.position < this.text.Length && !isEnd(this.Current))
                {
                    if (this.Current == '`' && this.position + 1 < this.text.Length)
                        this.position++;

                    literal.Append(this.Current);
                    this.position++;
                }

                return literal.ToString();
            }

            private void Expect(char c)
            {
                if (this.Current != c || this.position >= this.text.Length)
                    throw new FormatException("Expected \"" + c + "\" at position " + this.position + ".");

                this.position++;
            }

            private void SkipWhitespace()
            {
                while (this.position < this.text.Length && char.IsWhiteSpace(this.Current))
                    this.position++;
            }

            private static bool IsNameChar(char c) => (c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z') || (c >= '0' && c <= '9') || c == '_';
        }
    }
}
