// Stand-in for the ShareSDK plug-in: cn.sharesdk.unity3d.MiniJSON, the JSON text of the result tables
// the SDK hands to its callbacks (tables, lists, strings, numbers, booleans, null).
using System.Collections;
using System.Globalization;
using System.Text;

namespace cn.sharesdk.unity3d
{
    public static class MiniJSON
    {
        /// <summary>
        /// In this stub jsonEncode never returns null, because any value with no case of its own is
        /// written with Convert.ToString; the plug-in's MiniJSON returns null when it cannot
        /// serialize a value.
        /// </summary>
        public static string jsonEncode(object json)
        {
            StringBuilder sb = new StringBuilder();
            Encode(json, sb);
            return sb.ToString();
        }

        private static void Encode(object value, StringBuilder sb)
        {
            if (value == null)
            {
                sb.Append("null");
            }
            else if (value is string)
            {
                EncodeString((string)value, sb);
            }
            else if (value is bool)
            {
                sb.Append((bool)value ? "true" : "false");
            }
            else if (value is IDictionary)
            {
                IDictionary table = (IDictionary)value;
                sb.Append('{');
                bool first = true;
                foreach (DictionaryEntry entry in table)
                {
                    if (!first)
                    {
                        sb.Append(',');
                    }
                    first = false;
                    EncodeString(entry.Key.ToString(), sb);
                    sb.Append(':');
                    Encode(entry.Value, sb);
                }
                sb.Append('}');
            }
            else if (value is IEnumerable)
            {
                sb.Append('[');
                bool first = true;
                foreach (object item in (IEnumerable)value)
                {
                    if (!first)
                    {
                        sb.Append(',');
                    }
                    first = false;
                    Encode(item, sb);
                }
                sb.Append(']');
            }
            else if (value is char)
            {
                EncodeString(value.ToString(), sb);
            }
            else
            {
                sb.Append(System.Convert.ToString(value, CultureInfo.InvariantCulture));
            }
        }

        private static void EncodeString(string str, StringBuilder sb)
        {
            sb.Append('"');
            foreach (char c in str)
            {
                switch (c)
                {
                    case '"': sb.Append("\\\""); break;
                    case '\\': sb.Append("\\\\"); break;
                    case '\b': sb.Append("\\b"); break;
                    case '\f': sb.Append("\\f"); break;
                    case '\n': sb.Append("\\n"); break;
                    case '\r': sb.Append("\\r"); break;
                    case '\t': sb.Append("\\t"); break;
                    default:
                        // Only characters below a space are escaped here; the plug-in's MiniJSON
                        // also escapes every character above 126, so this stub writes non-ASCII
                        // text as it is.
                        if (c < ' ')
                        {
                            sb.Append("\\u").Append(((int)c).ToString("x4"));
                        }
                        else
                        {
                            sb.Append(c);
                        }
                        break;
                }
            }
            sb.Append('"');
        }
    }
}
