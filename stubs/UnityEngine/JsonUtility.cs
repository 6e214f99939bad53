// Stand-in for UnityEngine.JsonUtility: JSON over public and [SerializeField] fields, as Unity's serializer sees them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Text;
using System.Text.Json.Nodes;

namespace UnityEngine
{
    public static class JsonUtility
    {
        const BindingFlags Fields = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        static readonly System.Text.Json.JsonSerializerOptions Plain = new System.Text.Json.JsonSerializerOptions { Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

        static IEnumerable<FieldInfo> SerializedFields(Type t)
        {
            foreach (FieldInfo f in t.GetFields(Fields))
                if (!f.IsDefined(typeof(NonSerializedAttribute), false) && (f.IsPublic || f.IsDefined(typeof(SerializeField), false)) && !f.IsInitOnly)
                    yield return f;
        }

        public static string ToJson(object obj)
        {
            if (obj == null) return "";
            StringBuilder sb = new StringBuilder();
            WriteObject(sb, obj, obj.GetType());
            return sb.ToString();
        }

        public static T FromJson<T>(string json) { return (T)FromJson(json, typeof(T)); }

        public static object FromJson(string json, Type type)
        {
            if (string.IsNullOrEmpty(json)) return null;
            JsonNode node = JsonNode.Parse(json);
            if (!(node is JsonObject))
                throw new ArgumentException("JSON must represent an object type.");
            // For a type derived from Object, Read returns the existing value it is given (null
            // here), so FromJson gives null without an error; Unity's FromJson throws for such
            // types and needs FromJsonOverwrite instead.
            return Read(node, type, null);
        }

        static void WriteObject(StringBuilder sb, object obj, Type t)
        {
            if (obj == null) obj = Create(t);
            (obj as ISerializationCallbackReceiver)?.OnBeforeSerialize();
            sb.Append('{');
            bool first = true;
            foreach (FieldInfo f in SerializedFields(t))
            {
                if (!Supported(f.FieldType)) continue;
                if (!first) sb.Append(',');
                first = false;
                sb.Append(JsonValue.Create(f.Name).ToJsonString(Plain)).Append(':');
                WriteValue(sb, f.GetValue(obj), f.FieldType);
            }
            sb.Append('}');
        }

        static Type ElementType(Type t)
        {
            if (t.IsArray) return t.GetElementType();
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return t.GetGenericArguments()[0];
            return null;
        }

        static bool Supported(Type t)
        {
            if (t.IsPrimitive || t == typeof(string) || t.IsEnum || typeof(Object).IsAssignableFrom(t)) return true;
            Type e = ElementType(t);
            if (e != null) return ElementType(e) == null && Supported(e);
            return t.IsDefined(typeof(SerializableAttribute), false) && !typeof(Delegate).IsAssignableFrom(t) && !t.IsGenericTypeDefinition
                && !(t.IsGenericType && t.GetGenericTypeDefinition() == typeof(Dictionary<,>));
        }

        static void WriteValue(StringBuilder sb, object v, Type t)
        {
            if (t == typeof(string)) sb.Append(JsonValue.Create((string)v ?? "").ToJsonString(Plain));
            else if (t == typeof(bool)) sb.Append((bool)v ? "true" : "false");
            else if (t == typeof(float) || t == typeof(double))
            {
                string f = t == typeof(float) ? ((float)v).ToString("R", CultureInfo.InvariantCulture) : ((double)v).ToString("R", CultureInfo.InvariantCulture);
                sb.Append(f).Append(f.IndexOfAny(new[] { '.', 'E', 'N', 'I' }) < 0 ? ".0" : "");
            }
            else if (t.IsEnum) sb.Append(Convert.ToInt64(v).ToString(CultureInfo.InvariantCulture));
            else if (t == typeof(char)) sb.Append((int)(char)v);
            else if (t.IsPrimitive) sb.Append(Convert.ToString(v, CultureInfo.InvariantCulture));
            else if (typeof(Object).IsAssignableFrom(t)) sb.Append("{\"instanceID\":").Append(v is Object o && o ? o.GetInstanceID() : 0).Append('}');
            else if (ElementType(t) is Type e)
            {
                sb.Append('[');
                int i = 0;
                if (v != null)
                    foreach (object item in (IEnumerable)v)
                    {
                        if (i++ > 0) sb.Append(',');
                        WriteValue(sb, item, e);
                    }
                sb.Append(']');
            }
            else WriteObject(sb, v, t);
        }

        static object Create(Type t)
        {
            if (t.IsValueType) return Activator.CreateInstance(t);
            return t.GetConstructor(Fields, null, Type.EmptyTypes, null) != null
                ? Activator.CreateInstance(t, true)
                : System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(t);
        }

        static object Read(JsonNode node, Type t, object existing)
        {
            if (node == null) return t.IsValueType ? Activator.CreateInstance(t) : null;
            if (t == typeof(string)) return node.GetValue<object>().ToString();
            if (t.IsEnum) return Enum.ToObject(t, Convert.ToInt64(node.ToString(), CultureInfo.InvariantCulture));
            if (t == typeof(bool)) return node.GetValue<bool>();
            if (t.IsPrimitive) return Convert.ChangeType(double.Parse(node.ToJsonString(), CultureInfo.InvariantCulture), t, CultureInfo.InvariantCulture);
            if (typeof(Object).IsAssignableFrom(t)) return existing;
            Type e = ElementType(t);
            if (e != null)
            {
                JsonArray arr = node as JsonArray ?? new JsonArray();
                if (t.IsArray)
                {
                    Array a = Array.CreateInstance(e, arr.Count);
                    for (int i = 0; i < arr.Count; i++) a.SetValue(Read(arr[i], e, null), i);
                    return a;
                }
                IList list = (IList)Activator.CreateInstance(t);
                foreach (JsonNode item in arr) list.Add(Read(item, e, null));
                return list;
            }
            object obj = existing ?? Create(t);
            if (node is JsonObject jo)
                foreach (FieldInfo f in SerializedFields(t))
                    if (Supported(f.FieldType) && jo.TryGetPropertyValue(f.Name, out JsonNode v))
                        f.SetValue(obj, Read(v, f.FieldType, f.GetValue(obj)));
            (obj as ISerializationCallbackReceiver)?.OnAfterDeserialize();
            return obj;
        }
    }
}
