/*
 * Turns template text into a flat list of expression objects and evaluates them back into one
 * string. Parse validates the support code, then a one-shot ExpressionParser walks the text with a
 * single position cursor. It tries function, variable and literal-text matchers in a fixed order
 * and uses a stack of FunctionBuilder objects to collect nested call arguments. Finished calls
 * become FunctionExpression nodes, and unterminated calls fall back to literal text from where the
 * outermost call began. Evaluate concatenates each root expression's result, preferring the newer
 * evaluation interface when the context also implements it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Privobex.Agents;
using static Privobex.BuildMaster.Data.Domains;
using Privobex.Data;
using Privobex.ExecutionEngine;
using Privobex.ExecutionEngine.Variables;
using Privobex.Serialization;

namespace Privobex.BuildMaster.Extensibility.Variables
{
    public sealed class VariableExpressionTree
    {
        /// <summary>
        /// Copies the sequence into a new read-only list, so later changes to the caller's
        /// collection do not affect the tree.
        /// </summary>
        public VariableExpressionTree(IEnumerable<ExpressionBase> rootExpressions)
        {
            if (rootExpressions == null)
                throw new ArgumentNullException("rootExpressions");

            this.RootExpressions = rootExpressions.ToList().AsReadOnly();
        }
        public VariableExpressionTree(params ExpressionBase[] rootExpressions)
            : this((IEnumerable<ExpressionBase>)rootExpressions)
        {
        }
        /// <summary>
        /// Wraps the given collection directly without copying; Parse uses this for the parser's
        /// freshly built list.
        /// </summary>
        private VariableExpressionTree(System.Collections.ObjectModel.ReadOnlyCollection<ExpressionBase> rootExpressions)
        {
            this.RootExpressions = rootExpressions;
        }

        public System.Collections.ObjectModel.ReadOnlyCollection<ExpressionBase> RootExpressions { get; private set; }

        /// <summary>
        /// Throws when the context or its GenericContext is null. Zero roots give an empty string,
        /// one root returns that expression's result directly, and more roots are appended in
        /// order.
        /// </summary>
        public string Evaluate(ILegacyVariableEvaluationContext context)
        {
            if (context == null)
                throw new ArgumentNullException("context");
            if (context.GenericContext == null)
                throw new ArgumentException("Generic evaluation context is missing.");

            // When the legacy context also implements IVariableEvaluationContext, every root is
            // evaluated through the newer overload instead of the legacy one.
            var newcontext = context as IVariableEvaluationContext;

            int rootCount = this.RootExpressions.Count;
            if (rootCount == 0)
                return string.Empty;
            else if (rootCount == 1)
            {
                if (newcontext != null)
                    return this.RootExpressions[0].Evaluate(newcontext);
                else
                    return this.RootExpressions[0].Evaluate(context);
            }
            
            var sb = new StringBuilder();
            foreach (var expr in this.RootExpressions)
            {
                if (newcontext != null)
                    sb.Append(expr.Evaluate(newcontext));
                else
                    sb.Append(expr.Evaluate(context));
            }

            return sb.ToString();
        }

        /// <summary>
        /// Null text throws. Empty text short-circuits before validation and yields one empty
        /// TextExpression, because ExpressionParser rejects empty input.
        /// </summary>
        public static VariableExpressionTree Parse(string text, string variableSupportCode)
        {
            if (text == null)
                throw new ArgumentNullException("text");

            if (text == string.Empty)
                return new VariableExpressionTree(new TextExpression());

            // The support code is checked only for non-empty text; it then selects which variable
            // syntaxes the parser recognizes.
            VariableSupportCodes.Validate(variableSupportCode);

            var parser = new ExpressionParser(text, variableSupportCode);
            return new VariableExpressionTree(parser.Parse().AsReadOnly());
        }

        /// <summary>
        /// The legacy code gives %name%. Any other code gives the short $name form for names of
        /// only letters, digits and underscores, and braces for names that also use '-', '.' or
        /// spaces, e.g. build.number becomes ${build.number}. Any other character throws.
        /// </summary>
        public static string FormatVariableName(string variableName, string variableSupportCode)
        {
            if (string.IsNullOrEmpty(variableName))
                throw new ArgumentNullException("variableName");

            VariableSupportCodes.Validate(variableSupportCode);

            if (variableSupportCode == VariableSupportCodes.Old)
                return "%" + variableName + "%";

            if (Regex.IsMatch(variableName, "^[A-Za-z0-9_]+$"))
                return "$" + variableName;

            if (Regex.IsMatch(variableName, @"^[A-Za-z0-9_\-\. ]+$"))
                return "${" + variableName + "}";

            throw new ArgumentException("Invalid character in variable name.");
        }

        /// <summary>
        /// Result of one match attempt. A default Token has IsMatch false, a null Value and Length
        /// 0, while the constructor always sets IsMatch true. Length counts consumed source
        /// characters, which can differ from Value's length.
        /// </summary>
        private struct Token
        {
            /// <summary>
            /// Every pattern uses \G, so a match must start exactly at the index passed to Match.
            /// Legacy form: %name%, where the name has no parentheses, line breaks or percent
            /// signs.
            /// </summary>
            public static readonly Regex OldVariableRegex = new Regex(@"\G%(?<1>[^\(\)\r\n%]+)%", RegexOptions.ExplicitCapture | RegexOptions.Compiled);
            /// <summary>
            /// New form: ${name} in group 1 (letters, digits, underscore, hyphen, dot and space) or
            /// $name in group 2 (letters, digits and underscore only).
            /// </summary>
            public static readonly Regex VariableRegex = new Regex(@"\G\$({(?<1>[a-zA-Z0-9_\-\. ]+)}|(?<2>[a-zA-Z0-9_]+))", RegexOptions.ExplicitCapture | RegexOptions.Compiled);
            /// <summary>
            /// Start of a top-level call, ${name( or $name(, consumed through the opening
            /// parenthesis.
            /// </summary>
            public static readonly Regex FunctionRegex = new Regex(@"\G\$({(?<1>[a-zA-Z0-9_\-\. ]+)\(|(?<2>[a-zA-Z0-9_]+)\()", RegexOptions.ExplicitCapture | RegexOptions.Compiled);
            /// <summary>
            /// Start of a call inside arguments: an optional $ and optional {, then any run without
            /// braces, parentheses or commas, then (. Group 1 records whether { was present, and a
            /// bare name( also counts as a call.
            /// </summary>
            public static readonly Regex ArgFunctionRegex = new Regex(@"\G(\$(?<1>\{)?)?(?<2>[^\{\(,\)]+)\(", RegexOptions.ExplicitCapture | RegexOptions.Compiled);
            /// <summary>
            /// Argument variable: ${name} or a word with an optional leading $, so bare words
            /// inside a call are read as variable or function names.
            /// </summary>
            public static readonly Regex ArgVariableRegex = new Regex(@"\G(\${(?<1>[a-zA-Z0-9_\-\. ]+)}|\$?(?<2>[a-zA-Z0-9_]+))", RegexOptions.ExplicitCapture | RegexOptions.Compiled);

            private string value;
            private int length;
            private bool explicitVariable;
            private bool match;

            public Token(string value, int length, bool explicitVariable = false)
            {
                this.value = value;
                this.length = length;
                this.explicitVariable = explicitVariable;
                this.match = true;
            }

            public string Value { get {return value;} }
            public int Length { get { return length; } }
            public bool IsMatch { get { return match; } }
            public bool Explicit { get { return explicitVariable; } }
        }
        private sealed class ExpressionParser
        {
            private string text;
            private string variableSupportCode;
            /// <summary>
            /// Index of the next unread character. The matchers only read it; Parse and
            /// SkipWhitespace advance it.
            /// </summary>
            private int position;
            /// <summary>
            /// Characters that can start a variable in each support mode; ParseRootInternal stops
            /// literal text at them.
            /// </summary>
            private static readonly char[] NewVariableCharacter = new[] { '$' };
            private static readonly char[] OldVariableCharacter = new[] { '%' };
            private static readonly char[] AnyVariableCharacter = new[] { '$', '%' };

            public ExpressionParser(string text, string variableSupportCode)
            {
                if (string.IsNullOrEmpty(text))
                    throw new ArgumentNullException("text");

                this.text = text;
                this.variableSupportCode = variableSupportCode;
            }

            /// <summary>
            /// Single pass over the text. With no open call it tries a function start, then a
            /// variable, then literal text. Inside a call it tries a quoted string, a nested call,
            /// an argument variable, then ')' or ','. The shared step at the bottom advances past a
            /// matched token.
            /// </summary>
            public List<ExpressionBase> Parse()
            {
                Token token = new Token();
                var rootExpressions = new List<ExpressionBase>();
                // Open calls, innermost on top; each finished call is added to its parent's
                // arguments or, when none is open, to the root list.
                var functionStack = new Stack<FunctionBuilder>();
                while (this.position < this.text.Length)
                {
                    token = new Token();
                    if (functionStack.Count == 0)
                    {
                        // outside a function
                        token = Function();
                        if (token.IsMatch)
                        {
                            // Offset is taken before advancing, so it points at the $ that starts
                            // the call text.
                            functionStack.Push(new FunctionBuilder(token.Value, this.position, token.Explicit));
                        }
                        else
                        {
                            token = Variable();
                            if (token.IsMatch)
                            {
                                // Position has not moved yet, so this checks the token's first
                                // character: '$' means new syntax, keeping its braced flag;
                                // otherwise it was a %name% match.
                                if (this.text[this.position] == '$')
                                    rootExpressions.Add(new VariableOrFunctionExpression(token.Value, token.Explicit));
                                else
                                    rootExpressions.Add(new LegacyVariableOrFunctionExpression(token.Value));
                            }
                            else
                            {
                                token = Root();
                                if (!token.IsMatch)
                                    break;
                                // A zero-length literal occurs when a lone variable character at
                                // position matched no variable, e.g. "$ x". That one character is
                                // kept as text and skipped, so the loop keeps moving.
                                if (token.Length > 0)
                                    rootExpressions.Add(new TextExpression(token.Value));
                                else
                                {
                                    rootExpressions.Add(new TextExpression(this.text[this.position].ToString()));
                                    this.position++;
                                    continue;
                                }
                            }
                        }
                    }
                    else
                    {
                        // inside a function
                        SkipWhitespace();
                        // Skipping whitespace can reach the end inside an unclosed call; the
                        // leftover handling after the loop then takes over.
                        if (this.position >= this.text.Length)
                            break;
                        // Quoted strings are tried first so that commas or parentheses inside
                        // quotes stay part of the text argument.
                        token = EscapedString();
                        if (token.IsMatch)
                        {
                            functionStack.Peek().Args.Add(new TextExpression(token.Value));
                        }
                        else
                        {
                            // Tried before ArgVariable so that name( opens a nested call rather
                            // than being read as a variable name.
                            token = ArgFunction();
                            if (token.IsMatch)
                            {
                                functionStack.Push(new FunctionBuilder(token.Value, this.position, token.Explicit));
                            }
                            else
                            {
                                token = ArgVariable();
                                if (token.IsMatch)
                                {
                                    functionStack.Peek().Args.Add(new VariableOrFunctionExpression(token.Value));
                                }
                                else
                                {
                                    // Nothing else matched, so only ')' or ',' can continue
                                    // parsing here.
                                    if (this.text[this.position] == ')')
                                    {
                                        var oldFuncBuilder = functionStack.Pop();
                                        // A braced call also takes its closing "}", so the
                                        // position++ below steps past it.
                                        if (oldFuncBuilder.ExplicitVariable && this.position < this.text.Length - 1)
                                        {
                                            // Whitespace between ')' and '}' is allowed, e.g.
                                            // ${f(a) } closes at the brace; when no brace is
                                            // found, position stays on ')'.
                                            int closing = this.position + 1;
                                            while (closing < this.text.Length && char.IsWhiteSpace(this.text, closing))
                                                closing++;
                                            if (closing < this.text.Length && this.text[closing] == '}')
                                                this.position = closing;
                                        }

                                        // The builder's argument list is handed over, and
                                        // FunctionExpression copies it into its own read-only
                                        // list.
                                        var func = new FunctionExpression(oldFuncBuilder.FunctionName, oldFuncBuilder.Args);
                                        if (functionStack.Count > 0)
                                            functionStack.Peek().Args.Add(func);
                                        else
                                        {
                                            rootExpressions.Add(func);
                                        }
                                        // Consumes ')' or the '}' found above; continue skips the
                                        // shared advance because no token length applies here.
                                        this.position++;
                                        continue;
                                    }
                                    else if (this.text[this.position] == ',')
                                    {
                                        this.position++;
                                        continue;
                                    }
                                    // Any other character ends parsing, and the unparsed rest
                                    // becomes text below. E.g. $f(+) stops at '+', and the whole
                                    // call is kept as the literal $f(+).
                                    break;
                                }
                            }
                        }
                    }
                    // Advances by the consumed length, which for quoted strings includes the
                    // quotes and doubled-quote escapes.
                    if (token.IsMatch)
                        this.position += token.Length;
                }

                // The last builder popped is the outermost unclosed call. Its Offset marks where
                // literal text resumes, and its collected arguments are dropped. E.g. x $f(a gives
                // Text "x " and Text "$f(a".
                FunctionBuilder incompleteFunction = null;
                while (functionStack.Count > 0)
                    incompleteFunction = functionStack.Pop();

                // With no unclosed call, the text left after an early break is kept as one
                // literal.
                if (incompleteFunction != null)
                    rootExpressions.Add(new TextExpression(this.text.Substring(incompleteFunction.Offset)));
                else if (this.position < this.text.Length)
                    rootExpressions.Add(new TextExpression(this.text.Substring(this.position)));

                return rootExpressions;
            }

            private void SkipWhitespace()
            {
                while (this.position < this.text.Length && char.IsWhiteSpace(this.text, this.position))
                    this.position++;
            }

            /// <summary>
            /// Reads a double-quoted argument starting at position, turning each doubled quote into
            /// one. E.g. "a""b" yields a"b with Length 6. An unterminated quote runs to the end of
            /// the text.
            /// </summary>
            private Token EscapedString()
            {
                int position = this.position;

                if (this.text[position] != '"')
                    return new Token();

                position++;

                StringBuilder valueComposer = new StringBuilder();
                while (position < this.text.Length)
                {
                    if (this.text[position] != '"')
                        valueComposer.Append(this.text[position++]);
                    else if (position < this.text.Length - 1 && this.text[position + 1] == '"')
                    {
                        valueComposer.Append('"');
                        position += 2;
                    }
                    else
                    {
                        position++;
                        break;
                    }
                }

                // Length covers the quotes and the escape characters, unlike the unescaped Value.
                return new Token(valueComposer.ToString(), position - this.position, false);
            }
            
            /// <summary>
            /// New mode accepts only the $ forms and Old only %name%; any other code tries the $
            /// forms first, then %name%.
            /// </summary>
            private Token Variable()
            {
                Token token;
                if (this.variableSupportCode == VariableSupportCodes.New)
                    token = this.ParseNextToken(Token.VariableRegex, 1, 2);
                else if (this.variableSupportCode == VariableSupportCodes.Old)
                    token = this.ParseNextToken(Token.OldVariableRegex, 1);
                else
                {
                    token = this.ParseNextToken(Token.VariableRegex, 1, 2);
                    if (!token.IsMatch)
                        token = this.ParseNextToken(Token.OldVariableRegex, 1);
                }

                if (token.Value != null && token.Value.Length >= 2 && token.Value[0] == '$' && token.Value[1] == '{')
                    token = new Token(token.Value, token.Length, true);

                return token;
            }
            private Token OldVariable()
            {
                return this.ParseNextToken(Token.OldVariableRegex, 1);
            }
            private Token NewVariable()
            {
                return this.ParseNextToken(Token.VariableRegex, 1, 1);
            }
            /// <summary>
            /// The matched name is trimmed, and a braced start marks the call explicit so that its
            /// closing '}' is consumed later.
            /// </summary>
            private Token Function()
            {
                var match = Token.FunctionRegex.Match(this.text, this.position);
                if (!match.Success)
                    return new Token();
                if (match.Groups[1].Success)
                    return new Token(match.Groups[1].Value.Trim(), match.Length, true);
                return new Token(match.Groups[2].Value.Trim(), match.Length);
            }
            /// <summary>
            /// Explicit when { followed the $; the name is trimmed because the pattern admits
            /// spaces and other characters.
            /// </summary>
            private Token ArgFunction()
            {
                var match = Token.ArgFunctionRegex.Match(this.text, this.position);
                if (!match.Success)
                    return new Token();

                return new Token(match.Groups[2].Value.Trim(), match.Length, match.Groups[1].Success);
            }
            private Token ArgVariable()
            {
                return this.ParseNextToken(Token.ArgVariableRegex, 1, 2);
            }
            private Token Separator()
            {
                int position = this.position;
                if (this.text[position] == ',' || this.text[position] == ')')
                    return new Token(this.text[position].ToString(), 1);
                return new Token();
            }
            /// <summary>
            /// Literal text stops only at the variable characters of the current mode, so '%' stays
            /// plain text in New mode.
            /// </summary>
            private Token Root()
            {
                if (this.variableSupportCode == VariableSupportCodes.New)
                    return this.ParseRootInternal(NewVariableCharacter);
                else if (this.variableSupportCode == VariableSupportCodes.Old)
                    return this.ParseRootInternal(OldVariableCharacter);
                else
                    return this.ParseRootInternal(AnyVariableCharacter);
            }

            private Token ParseNextToken(Regex regex)
            {
                var match = regex.Match(this.text, this.position);
                if (!match.Success)
                    return new Token();

                return new Token(match.Value, match.Length);
            }
            private Token ParseNextToken(Regex regex, int group)
            {
                var match = regex.Match(this.text, this.position);
                if (!match.Success)
                    return new Token();

                return new Token(match.Groups[group].Value, match.Length);
            }
            /// <summary>
            /// Explicit is set when the first group matched. An unmatched group's Value is an empty
            /// string, and both values go to Util.CoalesceStr to give the name.
            /// </summary>
            private Token ParseNextToken(Regex regex, int group1, int group2)
            {
                var match = regex.Match(this.text, this.position);
                if (!match.Success)
                    return new Token();

                bool explicitVariable = match.Groups[group1].Success;
                return new Token(Util.CoalesceStr(match.Groups[group1].Value, match.Groups[group2].Value), match.Length, explicitVariable);
            }
            
            /// <summary>
            /// Collects literal text up to the next single variable character, turning each doubled
            /// one ($$ or %%) into one character. Only same-character pairs count, so $% is not an
            /// escape. E.g. a$$b$c yields a$b with Length 4, leaving $c for the variable matcher.
            /// </summary>
            private Token ParseRootInternal(char[] tokenIndicators)
            {
                int indexOfNext = this.text.IndexOfAny(tokenIndicators, this.position);
                // A variable character in the last position cannot start anything, so the whole
                // rest is literal, e.g. abc$.
                if (indexOfNext < 0 || indexOfNext >= this.text.Length - 1)
                    return new Token(this.text.Substring(this.position), this.text.Length - this.position);

                // Not doubled: the literal stops just before it, and Length is 0 when that
                // character sits at position.
                if (this.text[indexOfNext] != this.text[indexOfNext + 1])
                    return new Token(this.text.Substring(this.position, indexOfNext - this.position), indexOfNext - this.position);

                // Doubled: copy through the first character of the pair and resume after the
                // second.
                int currentCollectionPosition = indexOfNext + 2;
                var composer = new StringBuilder(this.text, this.position, indexOfNext + 1 - this.position, this.text.Length - this.position);
                indexOfNext = this.text.IndexOfAny(tokenIndicators, currentCollectionPosition);

                // Each further pair is appended the same way, and a single character ends the
                // literal there. Length counts source characters, which exceeds the composed text
                // by one for each pair.
                while (indexOfNext > 0 && indexOfNext < this.text.Length - 1)
                {
                    if (this.text[indexOfNext] != this.text[indexOfNext + 1])
                    {
                        composer.Append(this.text, currentCollectionPosition, indexOfNext - currentCollectionPosition);
                        return new Token(composer.ToString(), indexOfNext - this.position);
                    }

                    composer.Append(this.text, currentCollectionPosition, indexOfNext - currentCollectionPosition + 1);
                    currentCollectionPosition = indexOfNext + 2;
                    indexOfNext = this.text.IndexOfAny(tokenIndicators, currentCollectionPosition);
                }

                // No further single variable character remains, so the rest, including a trailing
                // lone one, joins the literal.
                composer.Append(this.text, currentCollectionPosition, this.text.Length - currentCollectionPosition);
                return new Token(composer.ToString(), this.text.Length - this.position);
            }

            /// <summary>
            /// Holds one open call while its arguments are parsed. Offset is the source index of
            /// the call's start for fallback text, and ExplicitVariable says whether a closing '}'
            /// should be consumed.
            /// </summary>
            [DebuggerDisplay("Name = {FunctionName}, Offset = {Offset}, Explicit = {ExplicitVariable}")]
            private sealed class FunctionBuilder
            {
                public FunctionBuilder(string functionName, int offset, bool explicitVariable)
                {
                    this.FunctionName = functionName;
                    this.Offset = offset;
                    this.ExplicitVariable = explicitVariable;
                    this.Args = new List<ExpressionBase>();
                }

                public string FunctionName { get; private set;}
                public List<ExpressionBase> Args { get; private set; }
                public bool ExplicitVariable { get; private set; }
                public int Offset { get; private set; }
            }
        }
    }
}
