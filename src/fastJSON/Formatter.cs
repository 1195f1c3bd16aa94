/*
 * Reformats compact JSON text into an indented, multi-line form in one character-by-character
 * scan, without building or checking a structure. PrettyPrint decides where line breaks go and
 * calls AppendIndent for the indentation, which uses the shared Indent string. A small data holder
 * type sits alongside.
 */
namespace fastJSON
{
    using System.Text;

    internal static class Formatter
    {
        /// <summary>
        /// Shared and writable unit of indentation; changing it affects every later call.
        /// </summary>
        public static string Indent = "   ";

        public static void AppendIndent(StringBuilder sb, int count)
        {
            // Writes Indent count times. Zero or negative counts write nothing, which is what
            // happens once closing brackets outnumber opening ones.
            for (; count > 0; --count)
                sb.Append(Indent);
        }

        public static string PrettyPrint(string input)
        {
            StringBuilder output = new StringBuilder();
            int depth = 0;
            // A null input throws here, and an empty string returns an empty result.
            int len = input.Length;
            char[] chars = input.ToCharArray();
            // [{"myStringArray":["Entry #1","Entry #2"],"myBoolValue":true,"myIntValue":707,"myEmptyArray":[],"myEmptyObject":{} }]
            for (int i = 0; i < len; ++i)
            {
                char ch = chars[i];
                // Copies string literals whole, so brackets, commas, colons and spaces inside them
                // are not treated as structure. A backslash is copied and forces the next
                // character to be copied too, so an escaped quote does not end the string. If the
                // closing quote is missing, ++i runs past the end and the array access throws.
                if (ch == '"') // copy string
                {
                    bool run = true;
                    while (run)
                    {
                        output.Append(ch);
                        ch = chars[++i];
                        if (ch == '\\')
                        {
                            output.Append(ch);
                            ch = chars[++i];
                        } // copy escaped char
                        else if (ch == '"')
                            run = false;
                    }
                }
                // After the string loop, ch holds the closing quote, which reaches default and is
                // appended there. Example: {"a":1} becomes {, a newline, three spaces, "a" : 1, a
                // newline, then }.
                switch (ch)
                {
                    case '[':
                    case '{':
                        output.Append(ch);
                        output.AppendLine();
                        // Pre-increment so the contents sit one level deeper than the bracket; an
                        // empty [] still gets a newline and an indent before its closing bracket.
                        AppendIndent(output, ++depth);
                        break;
                    case ']':
                    case '}':
                        output.AppendLine();
                        // Pre-decrement so the closing bracket lines up with the line holding its
                        // opener.
                        AppendIndent(output, --depth);
                        output.Append(ch);
                        break;
                    case ',':
                        output.Append(ch);
                        output.AppendLine();
                        AppendIndent(output, depth);
                        break;
                    case ':':
                        output.Append(" : ");
                        break;
                    default:
                        // Whitespace outside strings is dropped, so any layout already in the
                        // input is thrown away before the new one is applied.
                        if (!char.IsWhiteSpace(ch))
                            output.Append(ch);
                        break;
                }
            }
            return output.ToString();
        }
    }

    /// <summary>
    /// Plain holder for a name and a list of strings with no behavior of its own; Info stays null
    /// until something assigns it.
    /// </summary>
    public sealed class DatasetSchema
    {
        public string Name;
        public System.Collections.Generic.List<string> Info;
    }
}
