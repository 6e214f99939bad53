// Stand-in helper for Object.Instantiate: copies a GameObject tree with its components' serialized fields.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    static class Cloner
    {
        const BindingFlags Fields = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        internal static Object Clone(Object original, Transform parent, bool worldPositionStays)
        {
            if (original == null)
                throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject srcGo = original as GameObject ?? (original as Component)?.gameObject;
            if (srcGo == null)
            {
                Object copy = CopyAsset(original);
                copy.name = original.name + "(Clone)";
                return copy;
            }
            Dictionary<object, object> map = new Dictionary<object, object>();
            GameObject root = Build(srcGo, map);
            // Fields are copied directly, member by member. Unity instead serializes the original
            // and deserializes the copy, so there OnBeforeSerialize and OnAfterDeserialize of
            // ISerializationCallbackReceiver run during Instantiate; here they are never called.
            foreach (KeyValuePair<object, object> p in new List<KeyValuePair<object, object>>(map))
                if (p.Key is Component c && !(c is Transform))
                    CopyFields(c, p.Value, c.GetType(), map);
            root.name = srcGo.name + "(Clone)";
            Transform t = root.transform, s = srcGo.transform;
            if (parent != null)
            {
                t.m_Parent = parent;
                parent.m_Children.Add(t);
            }
            if (parent == null || worldPositionStays)
            {
                t.position = s.position;
                t.rotation = s.rotation;
            }
            root.m_InScene = true;
            Engine.RefreshTree(root);
            return (Object)map[original];
        }

        static GameObject Build(GameObject src, Dictionary<object, object> map)
        {
            GameObject go = new GameObject(src.name, false) { layer = src.layer, tag = src.tag, hideFlags = src.hideFlags };
            go.m_ActiveSelf = src.m_ActiveSelf;
            map[src] = go;
            if (src.transform is RectTransform) go.ReplaceTransform(new RectTransform());
            go.transform.CopyValues(src.transform);
            map[src.transform] = go.transform;
            foreach (Component c in src.m_Components)
            {
                if (c is Transform || c.m_Destroyed) continue;
                Component copy = (Component)Activator.CreateInstance(c.GetType(), true);
                if (c is Behaviour b) ((Behaviour)copy).SetEnabledSilently(b.enabled);
                go.Attach(copy);
                map[c] = copy;
            }
            foreach (Transform child in src.transform.m_Children)
            {
                GameObject cg = Build(child.gameObject, map);
                cg.transform.m_Parent = go.transform;
                go.transform.m_Children.Add(cg.transform);
            }
            return go;
        }

        static bool IsEngineBase(Type t)
        {
            return t == typeof(Object) || t == typeof(Component) || t == typeof(Behaviour) || t == typeof(MonoBehaviour) || t == typeof(ScriptableObject);
        }

        static bool Serialized(FieldInfo f)
        {
            return !f.IsDefined(typeof(NonSerializedAttribute), false) && (f.IsPublic || f.IsDefined(typeof(SerializeField), false));
        }

        // Unity copies serialized fields only (public or [SerializeField], not [NonSerialized]); the others keep
        // what the constructor gave. The stand-in's own types (engine components) copy all their fields.
        static void CopyFields(object src, object dst, Type type, Dictionary<object, object> map)
        {
            for (Type t = type; t != null && t != typeof(object) && !IsEngineBase(t); t = t.BaseType)
            {
                bool engineType = t.Assembly == typeof(Object).Assembly;
                foreach (FieldInfo f in t.GetFields(Fields))
                {
                    if (!engineType && (f.IsInitOnly || !Serialized(f))) continue;
                    object v = CopyValue(f.GetValue(src), map, engineType, 0);
                    if (v != Skip) f.SetValue(dst, v);
                }
            }
        }

        static readonly object Skip = new object();

        static object CopyValue(object v, Dictionary<object, object> map, bool all, int depth)
        {
            // A null field stays null in the copy. Unity's serializer stores no null for arrays,
            // lists or [Serializable] classes, so there the copy gets an empty or new instance
            // instead.
            if (v == null || v is string || v.GetType().IsValueType) return v;
            if (v is Object) return map.TryGetValue(v, out object m) ? m : v;
            if (depth > 8) return Skip;
            if (v is Array a)
            {
                Array copy = Array.CreateInstance(a.GetType().GetElementType(), a.Length);
                for (int i = 0; i < a.Length; i++)
                {
                    object e = CopyValue(a.GetValue(i), map, all, depth + 1);
                    copy.SetValue(e == Skip ? null : e, i);
                }
                return copy;
            }
            Type type = v.GetType();
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                IList copy = (IList)Activator.CreateInstance(type);
                foreach (object e in (IList)v)
                {
                    object c = CopyValue(e, map, all, depth + 1);
                    copy.Add(c == Skip ? null : c);
                }
                return copy;
            }
            if (all) return v;
            if (!type.IsDefined(typeof(SerializableAttribute), false) || v is Delegate) return Skip;
            object dst = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null
                ? Activator.CreateInstance(type, true)
                : System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(type);
            for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(Fields))
                    if (Serialized(f))
                    {
                        object c = CopyValue(f.GetValue(v), map, false, depth + 1);
                        if (c != Skip) f.SetValue(dst, c);
                    }
            return dst;
        }

        // An asset copy (Material, Texture2D, ScriptableObject, ...): all fields, containers copied.
        static Object CopyAsset(Object src)
        {
            // The copy skips every constructor and takes all fields, private and non-serialized
            // ones included. Unity's Instantiate of a ScriptableObject copies serialized fields
            // only, so the other fields there keep the values the constructor gave them.
            Object dst = (Object)System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(src.GetType());
            for (Type t = src.GetType(); t != null && t != typeof(object); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(Fields))
                {
                    object v = f.GetValue(src);
                    if (v is IDictionary d)
                    {
                        IDictionary c = (IDictionary)Activator.CreateInstance(v.GetType());
                        foreach (DictionaryEntry e in d) c[e.Key] = e.Value;
                        v = c;
                    }
                    else
                        v = CopyValue(v, new Dictionary<object, object>(), true, 0);
                    f.SetValue(dst, v);
                }
            return dst;
        }
    }
}
