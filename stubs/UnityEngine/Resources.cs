// Stand-in for UnityEngine.Resources: assets from the folder Application.dataPath/Resources, or registered by the host.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public sealed class Resources
    {
        static readonly Dictionary<string, Object> registered = new Dictionary<string, Object>();

        static Resources()
        {
            Engine.Resetting += registered.Clear;
        }

        // Stand-in only: makes an object loadable by its Resources path (without extension).
        public static void Register(string path, Object asset) { registered[path] = asset; }

        public static Object Load(string path) { return Load(path, typeof(Object)); }

        public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }

        public static Object Load(string path, Type systemTypeInstance)
        {
            if (registered.TryGetValue(path, out Object o) && o != null && systemTypeInstance.IsInstanceOfType(o)) return o;
            string dir = Path.Combine(Application.dataPath, "Resources", Path.GetDirectoryName(path) ?? "");
            if (!Directory.Exists(dir)) return null;
            string name = Path.GetFileName(path);
            foreach (string file in Directory.GetFiles(dir).Where(f => string.Equals(AssetFactory.AssetName(f), name, StringComparison.OrdinalIgnoreCase)))
            {
                o = AssetFactory.Create(file, File.ReadAllBytes(file), systemTypeInstance);
                if (o != null)
                {
                    registered[path] = o;
                    return o;
                }
            }
            return null;
        }

        /// <summary>
        /// Frees nothing and returns an operation that is already done; Unity unloads unreferenced
        /// assets in the background.
        /// </summary>
        public static AsyncOperation UnloadUnusedAssets() { return AsyncOperation.Done(new AsyncOperation()); }
    }
}
