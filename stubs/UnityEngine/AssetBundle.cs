// Stand-in for UnityEngine.AssetBundle, in the stand-in's own format:
//   a bundle file is a zip archive, starting at a byte offset in the file, whose entries are the assets by path
//   (e.g. "Assets/UI/Login.prefab"). The archive comment, if any, is the bundle's name (else the file name).
//   An asset is found by its full entry path (case-insensitive) or by its file name without the last extension.
//   Entries by extension:
//     .txt .bytes .json .lua .xml .csv  -> TextAsset named by the file name without the last extension (Main.lua.bytes -> "Main.lua")
//     .png .jpg                         -> Texture2D (a Sprite over the whole image when a Sprite is asked for)
//     .prefab                           -> GameObject template (not in the scene; Instantiate it), text, one line per node:
//                                            Name [inactive] : Comp1, Comp2
//                                          indentation (two spaces or a tab per level) gives the tree; components are type
//                                          names (short or full) from any loaded assembly; the root takes the asset's name
//     .unity                            -> a scene path (GetAllScenePaths)
//     .mat                              -> Material; first line of the text = shader name
//     the entry "AssetBundleManifest"   -> AssetBundleManifest; text, one line per bundle: "bundleName: dep1, dep2"
//     anything else                     -> TextAsset
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace UnityEngine
{
    public class AssetBundle : Object
    {
        static readonly List<AssetBundle> loaded = new List<AssetBundle>();
        readonly Dictionary<string, byte[]> entries = new Dictionary<string, byte[]>();
        readonly Dictionary<(string, Type), Object> assets = new Dictionary<(string, Type), Object>();

        static AssetBundle()
        {
            Engine.Resetting += () =>
            {
                foreach (AssetBundle b in loaded.ToArray()) b.Unload(true);
            };
        }

        AssetBundle() { }

        // Writes a bundle file: `offset` zero bytes, then the zip archive of the entries (path -> bytes).
        public static void Build(string path, IDictionary<string, byte[]> entries, long offset = 0, string name = null)
        {
            string dir = Path.GetDirectoryName(Path.GetFullPath(path));
            Directory.CreateDirectory(dir);
            MemoryStream ms = new MemoryStream();
            using (ZipArchive zip = new ZipArchive(ms, ZipArchiveMode.Create, true))
            {
                if (name != null) zip.Comment = name;
                foreach (KeyValuePair<string, byte[]> e in entries)
                {
                    ZipArchiveEntry entry = zip.CreateEntry(e.Key);
                    // A fixed time, so the same entries always make the same bytes (and md5).
                    entry.LastWriteTime = new DateTimeOffset(2000, 1, 1, 0, 0, 0, TimeSpan.Zero);
                    using (Stream s = entry.Open())
                        s.Write(e.Value, 0, e.Value.Length);
                }
            }
            using (FileStream fs = File.Create(path))
            {
                fs.Write(new byte[offset], 0, (int)offset);
                ms.WriteTo(fs);
            }
        }

        static AssetBundle Open(byte[] data, long offset, string defaultName, string source)
        {
            AssetBundle bundle = new AssetBundle();
            try
            {
                using (MemoryStream ms = new MemoryStream(data, (int)offset, data.Length - (int)offset))
                using (ZipArchive zip = new ZipArchive(ms, ZipArchiveMode.Read))
                {
                    foreach (ZipArchiveEntry e in zip.Entries)
                    {
                        if (e.FullName.EndsWith("/")) continue;
                        using (Stream s = e.Open())
                        using (MemoryStream m = new MemoryStream())
                        {
                            s.CopyTo(m);
                            bundle.entries[e.FullName] = m.ToArray();
                        }
                    }
                    bundle.name = string.IsNullOrEmpty(zip.Comment) ? defaultName : zip.Comment;
                }
            }
            catch (Exception)
            {
                Debug.LogError("Unable to read header from archive file: " + source);
                return null;
            }
            if (loaded.Any(b => b.name == bundle.name))
            {
                Debug.LogError("The AssetBundle '" + source + "' can't be loaded because another AssetBundle with the same files is already loaded.");
                return null;
            }
            loaded.Add(bundle);
            return bundle;
        }

        public static AssetBundle LoadFromFile(string path) { return LoadFromFile(path, 0u, 0ul); }
        public static AssetBundle LoadFromFile(string path, uint crc) { return LoadFromFile(path, crc, 0ul); }

        public static AssetBundle LoadFromFile(string path, uint crc, ulong offset)
        {
            if (!File.Exists(path))
            {
                Debug.LogError("Unable to open archive file: " + path);
                return null;
            }
            byte[] data = File.ReadAllBytes(path);
            if ((long)offset > data.Length)
            {
                Debug.LogError("Unable to read header from archive file: " + path);
                return null;
            }
            return Open(data, (long)offset, Path.GetFileName(path), path);
        }

        public static AssetBundleCreateRequest LoadFromFileAsync(string path) { return LoadFromFileAsync(path, 0u, 0ul); }
        public static AssetBundleCreateRequest LoadFromFileAsync(string path, uint crc) { return LoadFromFileAsync(path, crc, 0ul); }
        public static AssetBundleCreateRequest LoadFromFileAsync(string path, uint crc, ulong offset)
        {
            return AsyncOperation.Done(new AssetBundleCreateRequest { m_Bundle = LoadFromFile(path, crc, offset) });
        }

        public static IEnumerable<AssetBundle> GetAllLoadedAssetBundles() { return loaded.ToArray(); }

        static bool IsScene(string path) { return path.EndsWith(".unity", StringComparison.OrdinalIgnoreCase); }

        public bool isStreamedSceneAssetBundle => entries.Keys.Any(IsScene);

        IEnumerable<string> Find(string name)
        {
            if (string.IsNullOrEmpty(name)) return Enumerable.Empty<string>();
            return entries.Keys.Where(k => !IsScene(k) && (string.Equals(k, name, StringComparison.OrdinalIgnoreCase)
                || string.Equals(AssetFactory.AssetName(k), name, StringComparison.OrdinalIgnoreCase)
                || string.Equals(Path.GetFileName(k), name, StringComparison.OrdinalIgnoreCase)));
        }

        public bool Contains(string name) { return Find(name).Any(); }

        public string[] GetAllAssetNames() { return entries.Keys.Where(k => !IsScene(k)).Select(k => k.ToLowerInvariant()).ToArray(); }

        public string[] GetAllScenePaths() { return entries.Keys.Where(IsScene).ToArray(); }

        Object Load(string path, Type type)
        {
            Type kind = AssetFactory.DefaultType(path);
            if (type == typeof(Object) || type.IsAssignableFrom(kind)) type = kind;
            if (assets.TryGetValue((path, type), out Object o) && o != null) return o;
            if (type == typeof(Sprite) && kind == typeof(Texture2D))
            {
                Texture2D tex = (Texture2D)Load(path, kind);
                o = Sprite.Create(tex, new Rect(0f, 0f, tex.width, tex.height), new Vector2(0.5f, 0.5f));
                o.name = tex.name;
            }
            else
            {
                o = AssetFactory.Create(path, entries[path], type);
            }
            if (o != null) assets[(path, type)] = o;
            return o;
        }

        public Object LoadAsset(string name) { return LoadAsset(name, typeof(Object)); }

        public Object LoadAsset(string name, Type type)
        {
            if (m_Destroyed) return null;
            foreach (string path in Find(name))
            {
                Object o = Load(path, type);
                if (o != null) return o;
            }
            return null;
        }

        public T LoadAsset<T>(string name) where T : Object { return (T)LoadAsset(name, typeof(T)); }

        public Object[] LoadAllAssets()
        {
            return entries.Keys.Where(k => !IsScene(k)).Select(k => Load(k, typeof(Object))).Where(o => o != null).ToArray();
        }

        public AssetBundleRequest LoadAssetAsync(string name) { return LoadAssetAsync(name, typeof(Object)); }

        public AssetBundleRequest LoadAssetAsync(string name, Type type)
        {
            Object asset = LoadAsset(name, type);
            return AsyncOperation.Done(new AssetBundleRequest { m_Asset = asset, m_All = asset != null ? new[] { asset } : new Object[0] });
        }

        public AssetBundleRequest LoadAssetAsync<T>(string name) { return LoadAssetAsync(name, typeof(T)); }

        public void Unload(bool unloadAllLoadedObjects)
        {
            loaded.Remove(this);
            if (unloadAllLoadedObjects)
                foreach (Object o in assets.Values)
                    Engine.DestroyNow(o);
            assets.Clear();
            m_Destroyed = true;
        }
    }

    public class AssetBundleCreateRequest : AsyncOperation
    {
        internal AssetBundle m_Bundle;

        public AssetBundle assetBundle => m_Bundle;
    }

    public class AssetBundleRequest : ResourceRequest
    {
        internal Object[] m_All;

        public Object[] allAssets => m_All;
    }

    public class AssetBundleManifest : Object
    {
        readonly Dictionary<string, string[]> deps = new Dictionary<string, string[]>();

        internal AssetBundleManifest(string text)
        {
            foreach (string raw in text.Replace("\r", "").Split('\n'))
            {
                string line = raw.Trim();
                if (line.Length == 0) continue;
                int colon = line.IndexOf(':');
                string bundle = (colon < 0 ? line : line.Substring(0, colon)).Trim();
                deps[bundle] = colon < 0 ? new string[0]
                    : line.Substring(colon + 1).Split(',').Select(s => s.Trim()).Where(s => s.Length > 0).ToArray();
            }
        }

        public string[] GetAllAssetBundles() { return deps.Keys.ToArray(); }

        public string[] GetDirectDependencies(string assetBundleName)
        {
            return deps.TryGetValue(assetBundleName, out string[] d) ? (string[])d.Clone() : new string[0];
        }

        public string[] GetAllDependencies(string assetBundleName)
        {
            List<string> all = new List<string>();
            Stack<string> todo = new Stack<string>(GetDirectDependencies(assetBundleName).Reverse());
            while (todo.Count > 0)
            {
                string d = todo.Pop();
                if (d == assetBundleName || all.Contains(d)) continue;
                all.Add(d);
                foreach (string n in GetDirectDependencies(d).Reverse()) todo.Push(n);
            }
            return all.ToArray();
        }
    }
}
