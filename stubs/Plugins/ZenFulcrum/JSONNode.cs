// Stand-in for ZenFulcrum's JSONNode: a JSON value (null, bool, number, string, array, object), parsed and written back.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace ZenFulcrum.EmbeddedBrowser
{
    public class JSONNode
    {
        // null, bool, double, string, List<JSONNode> or Dictionary<string, JSONNode>.
        public readonly object Value;

        public JSONNode(object value = null)
        {
            Value = value;
        }

        /// <summary>
        /// Only conversions into a node exist here; ZenFulcrum's JSONNode also converts a node back
        /// to string, double, bool and int.
        /// </summary>
        public static implicit operator JSONNode(string s) { return new JSONNode(s); }
        public static implicit operator JSONNode(double d) { return new JSONNode(d); }
        public static implicit operator JSONNode(bool b) { return new JSONNode(b); }

        /// <summary>
        /// A missing index or key, or a node that is not a container, gives a new node holding null
        /// here, so a missing entry looks like JSON null. ZenFulcrum's JSONNode gives an invalid
        /// node that IsValid tells apart.
        /// </summary>
        public JSONNode this[int index] => Value is List<JSONNode> list && index >= 0 && index < list.Count ? list[index] : new JSONNode();

        public JSONNode this[string key] => Value is Dictionary<string, JSONNode> obj && obj.TryGetValue(key, out JSONNode v) ? v : new JSONNode();

        public string AsJSON
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                Write(sb);
                return sb.ToString();
            }
        }

        void Write(StringBuilder sb)
        {
            switch (Value)
            {
                case null: sb.Append("null"); break;
                case bool b: sb.Append(b ? "true" : "false"); break;
                case double d: sb.Append(d.ToString("R", CultureInfo.InvariantCulture)); break;
                case string s: WriteString(sb, s); break;
                case List<JSONNode> list:
                    sb.Append('[');
                    for (int i = 0; i < list.Count; i++)
                    {
                        if (i > 0)
                            sb.Append(',');
                        list[i].Write(sb);
                    }
                    sb.Append(']');
                    break;
                case Dictionary<string, JSONNode> obj:
                    sb.Append('{');
                    bool first = true;
                    foreach (KeyValuePair<string, JSONNode> kv in obj)
                    {
                        if (!first)
                            sb.Append(',');
                        first = false;
                        WriteString(sb, kv.Key);
                        sb.Append(':');
                        kv.Value.Write(sb);
                    }
                    sb.Append('}');
                    break;
            }
        }

        static void WriteString(StringBuilder sb, string s)
        {
            sb.Append('"');
            foreach (char c in s)
            {
                switch (c)
                {
                    case '"': sb.Append("\\\""); break;
                    case '\\': sb.Append("\\\\"); break;
                    case '\n': sb.Append("\\n"); break;
                    case '\r': sb.Append("\\r"); break;
                    case '\t': sb.Append("\\t"); break;
                    default:
                        if (c < ' ')
                            sb.Append("\\u").Append(((int)c).ToString("x4"));
                        else
                            sb.Append(c);
                        break;
                }
            }
            sb.Append('"');
        }

        public static JSONNode Parse(string json)
        {
            int pos = 0;
            JSONNode node = ParseValue(json, ref pos);
            SkipSpace(json, ref pos);
            if (pos != json.Length)
                throw new FormatException("JSON: unexpected text at " + pos);
            return node;
        }

        static void SkipSpace(string s, ref int pos)
        {
            while (pos < s.Length && char.IsWhiteSpace(s[pos]))
                pos++;
        }

        static JSONNode ParseValue(string s, ref int pos)
        {
            SkipSpace(s, ref pos);
            if (pos >= s.Length)
                throw new FormatException("JSON: unexpected end");
            char c = s[pos];
            if (c == '{')
            {
                Dictionary<string, JSONNode> obj = new Dictionary<string, JSONNode>();
                pos++;
                SkipSpace(s, ref pos);
                if (pos < s.Length && s[pos] == '}')
                {
                    pos++;
                    return new JSONNode(obj);
                }
                while (true)
                {
                    SkipSpace(s, ref pos);
                    string key = ParseString(s, ref pos);
                    SkipSpace(s, ref pos);
                    Expect(s, ref pos, ':');
                    obj[key] = ParseValue(s, ref pos);
                    SkipSpace(s, ref pos);
                    if (pos < s.Length && s[pos] == ',')
                    {
                        pos++;
                        continue;
                    }
                    Expect(s, ref pos, '}');
                    return new JSONNode(obj);
                }
            }
            if (c == '[')
            {
                List<JSONNode> list = new List<JSONNode>();
                pos++;
                SkipSpace(s, ref pos);
                if (pos < s.Length && s[pos] == ']')
                {
                    pos++;
                    return new JSONNode(list);
                }
                while (true)
                {
                    list.Add(ParseValue(s, ref pos));
                    SkipSpace(s, ref pos);
                    if (pos < s.Length && s[pos] == ',')
                    {
                        pos++;
                        continue;
                    }
                    Expect(s, ref pos, ']');
                    return new JSONNode(list);
                }
            }
            if (c == '"')
                return new JSONNode(ParseString(s, ref pos));
            if (Word(s, ref pos, "true"))
                return new JSONNode(true);
            if (Word(s, ref pos, "false"))
                return new JSONNode(false);
            if (Word(s, ref pos, "null"))
                return new JSONNode();
            int start = pos;
            while (pos < s.Length && "+-.eE0123456789".IndexOf(s[pos]) >= 0)
                pos++;
            if (pos > start && double.TryParse(s.Substring(start, pos - start), NumberStyles.Float, CultureInfo.InvariantCulture, out double d))
                return new JSONNode(d);
            throw new FormatException("JSON: unexpected character at " + start);
        }

        static bool Word(string s, ref int pos, string word)
        {
            if (string.CompareOrdinal(s, pos, word, 0, word.Length) != 0)
                return false;
            pos += word.Length;
            return true;
        }

        static void Expect(string s, ref int pos, char c)
        {
            if (pos >= s.Length || s[pos] != c)
                throw new FormatException("JSON: expected '" + c + "' at " + pos);
            pos++;
        }

        static string ParseString(string s, ref int pos)
        {
            Expect(s, ref pos, '"');
            StringBuilder sb = new StringBuilder();
            while (pos < s.Length && s[pos] != '"')
            {
                char c = s[pos++];
                if (c != '\\')
                {
                    sb.Append(c);
                    continue;
                }
                if (pos >= s.Length)
                    break;
                char e = s[pos++];
                switch (e)
                {
                    case 'n': sb.Append('\n'); break;
                    case 'r': sb.Append('\r'); break;
                    case 't': sb.Append('\t'); break;
                    case 'b': sb.Append('\b'); break;
                    case 'f': sb.Append('\f'); break;
                    case 'u':
                        sb.Append((char)Convert.ToInt32(s.Substring(pos, 4), 16));
                        pos += 4;
                        break;
                    default: sb.Append(e); break;
                }
            }
            Expect(s, ref pos, '"');
            return sb.ToString();
        }
    }
}
