// Stand-in for ToLua's LuaFileUtils: finds Lua scripts in registered bundles (<path>.lua.bytes) and search paths.
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace LuaInterface
{
    public class LuaFileUtils
    {
        static LuaFileUtils instance;

        public static LuaFileUtils Instance
        {
            get { return instance ?? (instance = new LuaFileUtils()); }
        }

        // Bundles are searched first when set; the search paths are always searched after them.
        public bool beZip = false;
        readonly List<string> searchPaths = new List<string>();
        readonly Dictionary<string, AssetBundle> bundles = new Dictionary<string, AssetBundle>();

        public void AddSearchPath(string path)
        {
            if (!path.Contains("?"))
            {
                path = Path.Combine(path, "?.lua");
            }
            if (!searchPaths.Contains(path))
            {
                searchPaths.Add(path);
            }
        }

        public void AddSearchBundle(string name, AssetBundle bundle)
        {
            bundles[name] = bundle;
        }

        static string LuaName(string fileName)
        {
            return fileName.EndsWith(".lua") ? fileName : fileName + ".lua";
        }

        public string FindFile(string fileName)
        {
            fileName = LuaName(fileName);
            if (Path.IsPathRooted(fileName))
            {
                return File.Exists(fileName) ? fileName : null;
            }
            string name = fileName.Substring(0, fileName.Length - 4);
            foreach (string p in searchPaths)
            {
                string f = p.Replace("?", name);
                if (File.Exists(f))
                {
                    return f;
                }
            }
            return null;
        }

        public byte[] ReadFile(string fileName)
        {
            fileName = LuaName(fileName);
            if (beZip)
            {
                byte[] b = ReadBundles(fileName.ToLowerInvariant() + ".bytes", true) ?? ReadBundles(Path.GetFileName(fileName) + ".bytes", false);
                if (b != null)
                {
                    return b;
                }
            }
            // ToLua's ReadFile reads only from bundles when beZip is set. This stub falls back to
            // the search paths when no bundle has the file.
            string path = FindFile(fileName);
            return path != null ? File.ReadAllBytes(path) : null;
        }

        // An asset whose path ends with /name (byPath), or else the asset the bundle finds by that name.
        byte[] ReadBundles(string name, bool byPath)
        {
            foreach (AssetBundle b in bundles.Values)
            {
                if (b == null)
                {
                    continue;
                }
                foreach (string asset in byPath ? b.GetAllAssetNames() : new[] { name })
                {
                    if (!byPath || asset == name || asset.EndsWith("/" + name))
                    {
                        TextAsset t = b.LoadAsset<TextAsset>(asset);
                        if (t != null)
                        {
                            return t.bytes;
                        }
                    }
                }
            }
            return null;
        }

        public void Dispose()
        {
            foreach (AssetBundle b in bundles.Values)
            {
                if (b != null)
                {
                    b.Unload(true);
                }
            }
            bundles.Clear();
            if (instance == this)
            {
                instance = null;
            }
        }
    }
}
