using System;
using System.Runtime.CompilerServices;
using System.Text;
using System.Globalization;

namespace Privobex.Web
{
    /// <summary>
    /// Static class containing static helper methods for the Http Utility.
    /// </summary>
    public static class HttpUtility4
    {
        public static string JavaScriptStringEncode(string value)
        {
            return JavaScriptStringEncode(value, false);
        }

        public static string JavaScriptStringEncode(string value, bool addDoubleQuotes)
        {
            string str;
            str = JavaScriptStringEncodeInternal(value);
            if (!addDoubleQuotes)
            {
                return str;
            }
            // Quotes are added even for null or empty input, which yields two quotes around
            // nothing.
            return string.Concat("\"", str, "\"");
        }

        private static string JavaScriptStringEncodeInternal(string value)
        {
            // The builder stays null until the first character that needs an escape, so plain
            // input allocates nothing; startIndex and count mark the pending run of plain
            // characters not yet copied.
            StringBuilder sb = null;
            int startIndex = 0;
            int count = 0;
            if (string.IsNullOrEmpty(value))
            {
                return string.Empty;
            }
            int length = value.Length;
            for (int i = 0; i < length; i++)
            {
                char c = value[i];
                // Any special or control character ends the pending run: the run is flushed first
                // and the next one starts after this character, which keeps the output in input
                // order.
                if (c == '\r' || c == '\t' || c == '\"' || c == '\'' || c == '<' || c == '>' || c == '\\' || c == '\n' || c == '\b' || c == '\f' || c < ' ')
                {
                    if (sb == null)
                    {
                        sb = new StringBuilder(value.Length + 5);
                    }
                    if (count > 0)
                    {
                        sb.Append(value, startIndex, count);
                    }
                    startIndex = i + 1;
                    count = 0;
                }
                switch (c)
                {
                    case '\b':
                        {
                            sb.Append("\\b");
                            continue;
                        }
                    case '\t':
                        {
                            sb.Append("\\t");
                            continue;
                        }
                    case '\n':
                        {
                            sb.Append("\\n");
                            continue;
                        }
                    case '\f':
                        {
                            sb.Append("\\f");
                            continue;
                        }
                    case '\r':
                        {
                            sb.Append("\\r");
                            continue;
                        }
                    case '\"':
                        {
                            sb.Append("\\\"");
                            continue;
                        }
                    case '\'':
                    case '<':
                    case '>':
                        {
                            AppendCharAsUnicodeJavaScript(sb, c);
                            continue;
                        }
                    case '\\':
                        {
                            sb.Append("\\\\");
                            continue;
                        }

                    default:
                        {

                            if (c < ' ')
                            {
                                AppendCharAsUnicodeJavaScript(sb, c);
                                continue;
                            }
                            else
                            {
                                // Plain characters only extend the pending run; they are copied
                                // later in a single Append.
                                count++;
                                continue;
                            }
                        }
                }
            }
            if (sb == null)
            {
                // Nothing needed escaping, so the input string itself is returned.
                return value;
            }
            if (count > 0)
            {
                sb.Append(value, startIndex, count);
            }
            return sb.ToString();
        }

        private static void AppendCharAsUnicodeJavaScript(StringBuilder builder, char c)
        {
            builder.Append("\\u");
            // The x4 format gives lowercase hex padded to four digits, e.g. code 0x1F yields 001f.
            builder.Append(((int)c).ToString("x4", CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Formats a char as its numeric code using the provider's number format; 'A' with "x4"
        /// gives 0041.
        /// </summary>
        public static string ToString(this char thisc, string format, IFormatProvider provider)
        {
            return ((int)thisc).ToString(format, NumberFormatInfo.GetInstance(provider));
        }
    }
}
