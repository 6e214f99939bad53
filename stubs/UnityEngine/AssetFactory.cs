// Stand-in helper: turns a file (bundle entry or Resources file) into an asset object by its extension; builds prefab templates.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace UnityEngine
{
    static class AssetFactory
    {
        static readonly string[] TextExtensions = { ".txt", ".bytes", ".json", ".lua", ".xml", ".csv" };
        static readonly Dictionary<string, Type> types = new Dictionary<string, Type>();

        // Asset name: the file name without its last extension (Main.lua.bytes -> Main.lua).
        internal static string AssetName(string path) { return Path.GetFileNameWithoutExtension(path); }

        // The kind of object an entry loads as when no particular type is asked for.
        internal static Type DefaultType(string path)
        {
            if (Path.GetFileName(path) == "AssetBundleManifest") return typeof(AssetBundleManifest);
            switch (Path.GetExtension(path).ToLowerInvariant())
            {
                case ".png": case ".jpg": case ".jpeg": return typeof(Texture2D);
                case ".prefab": return typeof(GameObject);
                case ".mat": return typeof(Material);
                default: return typeof(TextAsset);
            }
        }

        // Builds the asset of an entry as the type asked for; null when the entry cannot be that type.
        internal static Object Create(string path, byte[] data, Type type)
        {
            string name = AssetName(path);
            Type kind = DefaultType(path);
            if (type == null || type == typeof(Object)) type = kind;
            // Any image entry gives a Sprite that covers the whole texture with a centred pivot.
            // In Unity, a Sprite loads only from a texture imported as a sprite, and asking for
            // one from a default texture gives null.
            if (type == typeof(Sprite) && kind == typeof(Texture2D))
            {
                Texture2D tex = (Texture2D)Create(path, data, typeof(Texture2D));
                Sprite s = Sprite.Create(tex, new Rect(0f, 0f, tex.width, tex.height), new Vector2(0.5f, 0.5f));
                s.name = name;
                return s;
            }
            if (!type.IsAssignableFrom(kind))
            {
                // Types the stand-in has no file form for (ShaderVariantCollection, AudioClip, ...): a named empty object.
                if (kind != typeof(TextAsset) || !typeof(Object).IsAssignableFrom(type) || type.IsAbstract || typeof(Component).IsAssignableFrom(type)
                    || type.GetConstructor(Type.EmptyTypes) == null || TextExtensions.Contains(Path.GetExtension(path).ToLowerInvariant()))
                    return null;
                Object o = (Object)Activator.CreateInstance(type);
                o.name = name;
                return o;
            }
            if (kind == typeof(Texture2D))
            {
                Texture2D tex = new Texture2D(2, 2);
                if (!tex.LoadImage(data))
                    tex.SetPixels(Enumerable.Repeat(Color.white, 4).ToArray());
                tex.name = name;
                return tex;
            }
            if (kind == typeof(GameObject)) return BuildPrefab(name, Encoding.UTF8.GetString(data));
            if (kind == typeof(Material))
            {
                string shader = Encoding.UTF8.GetString(data).Split('\n')[0].Trim();
                return new Material(Shader.Find(shader.Length > 0 ? shader : "Standard")) { name = name };
            }
            if (kind == typeof(AssetBundleManifest)) return new AssetBundleManifest(Encoding.UTF8.GetString(data)) { name = "AssetBundleManifest" };
            return new TextAsset(name, data);
        }

        internal static Type FindType(string name)
        {
            lock (types)
            {
                if (types.TryGetValue(name, out Type t)) return t;
                foreach (System.Reflection.Assembly a in AppDomain.CurrentDomain.GetAssemblies())
                {
                    Type[] all;
                    try { all = a.GetTypes(); }
                    catch (System.Reflection.ReflectionTypeLoadException e) { all = e.Types.Where(x => x != null).ToArray(); }
                    t = all.FirstOrDefault(x => typeof(Component).IsAssignableFrom(x) && (x.FullName == name || x.Name == name));
                    if (t != null) break;
                }
                if (t != null) types[name] = t;
                return t;
            }
        }

        // Prefab text: one line per node, "Name [inactive] : Comp1, Comp2"; the indent (two spaces or a tab per level)
        // gives the tree. The root takes the asset's name and is a template outside the scene.
        internal static GameObject BuildPrefab(string assetName, string text)
        {
            GameObject root = null;
            List<GameObject> stack = new List<GameObject>();
            foreach (string raw in text.Replace("\r", "").Split('\n'))
            {
                if (raw.Trim().Length == 0) continue;
                int level = 0, i = 0;
                for (; i < raw.Length && (raw[i] == '\t' || raw[i] == ' '); i++) level += raw[i] == '\t' ? 2 : 1;
                level /= 2;
                string line = raw.Substring(i);
                int colon = line.IndexOf(':');
                string nodeName = (colon < 0 ? line : line.Substring(0, colon)).Trim();
                bool inactive = nodeName.EndsWith("[inactive]", StringComparison.Ordinal);
                if (inactive) nodeName = nodeName.Substring(0, nodeName.Length - "[inactive]".Length).Trim();
                GameObject go = new GameObject(nodeName, false);
                if (root == null)
                {
                    root = go;
                    go.name = assetName;
                }
                else
                {
                    level = Math.Max(1, Math.Min(level, stack.Count));
                    go.transform.SetParent(stack[level - 1].transform, false);
                }
                stack.RemoveRange(Math.Min(level, stack.Count), stack.Count - Math.Min(level, stack.Count));
                stack.Add(go);
                if (colon >= 0)
                    foreach (string comp in line.Substring(colon + 1).Split(','))
                    {
                        string typeName = comp.Trim();
                        if (typeName.Length == 0) continue;
                        Type t = FindType(typeName);
                        if (t == null) Debug.LogWarning("The referenced script (" + typeName + ") on prefab '" + assetName + "' is missing!");
                        else go.AddComponent(t);
                    }
                go.m_ActiveSelf = !inactive;
            }
            return root ?? new GameObject(assetName, false);
        }
    }
}
