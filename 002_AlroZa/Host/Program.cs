using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using AlroZa;
using Stubs;
using UnityEngine;

namespace AlroZaHost
{
    /// <summary>
    /// Unity's part of a run: sets the paths and the hot-update address, builds the boot object as the
    /// boot scene Start.unity holds it, and runs frames until Application.Quit.
    /// </summary>
    public static class Program
    {
        const string Usage = "usage: Host [--streaming DIR | --data DIR] [--persistent DIR] [--assets DIR] [--hotfix-url URL | --serve DIR] [--frames N]\n"
            + "       Host --pack SOURCE_DIR OUTPUT_DIR\n"
            + "  --data DIR: a folder of one's own (source form, e.g. lua/lua.content/Main.lua.bytes) laid over the start data\n"
            + "  --assets DIR: the project's Assets folder (Application.dataPath, holding Lua/ and Resources/), default Assets beside the program\n"
            + "  the hot-update address may also come from ALROZA_HOTFIX_URL; without one the Host serves the StreamingAssets folder";

        // ResourceFileMgr reads every bundle from this byte offset.
        const long BundleOffset = 11;

        public static int Main(string[] args)
        {
            var opts = new Dictionary<string, string>();
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--pack" && i + 2 < args.Length)
                {
                    Pack(args[i + 1], args[i + 2]);
                    return 0;
                }
                if (!args[i].StartsWith("--") || i + 1 >= args.Length)
                {
                    Console.Error.WriteLine(Usage);
                    return 2;
                }
                opts[args[i].Substring(2)] = args[++i];
            }
            string data = Get(opts, "data", null);
            string streaming = Get(opts, "streaming", null) ?? (data != null ? PackWithData(data) : DefaultStreamingAssets());
            string persistent = Get(opts, "persistent", null) ?? FreshIf(data != null, Path.Combine(Path.GetTempPath(), "AlroZa", data != null ? "data-persistent" : "persistent"));
            string hotfixUrl = Get(opts, "hotfix-url", Environment.GetEnvironmentVariable("ALROZA_HOTFIX_URL"));
            string assets = Get(opts, "assets", Path.Combine(AppContext.BaseDirectory, "Assets"));
            int frames = int.Parse(Get(opts, "frames", "0"));
            HotUpdateServer server = null;
            if (string.IsNullOrEmpty(hotfixUrl))
            {
                server = new HotUpdateServer(Path.GetFullPath(Get(opts, "serve", streaming)), EncryptUtils.SDEn, EncryptUtils.SDDe);
                hotfixUrl = server.HotfixUrl;
            }
            try
            {
                Run(assets, streaming, persistent, hotfixUrl, frames);
            }
            finally
            {
                server?.Dispose();
            }
            return 0;
        }

        // A run with a data folder of one's own starts as a new install, so no file list of an earlier run stands in for its own.
        static string FreshIf(bool fresh, string folder)
        {
            if (fresh && Directory.Exists(folder))
            {
                Directory.Delete(folder, true);
            }
            return folder;
        }

        static string Get(Dictionary<string, string> opts, string key, string fallback)
        {
            return opts.TryGetValue(key, out string value) ? value : fallback;
        }

        /// <summary>
        /// Boots the game and runs frames until Application.Quit is asked, the frame limit (0: none) is
        /// reached or Ctrl+C is pressed; the last two ask Application.Quit, as closing the window does.
        /// </summary>
        public static void Run(string assets, string streaming, string persistent, string hotfixUrl, int frames)
        {
            // As a Unity project's Assets folder: LuaConst.luaDir (Lua/) is where the game writes its sensitive-word index.
            Application.dataPath = Path.GetFullPath(assets).TrimEnd('/');
            LuaConst.luaDir = Application.dataPath + "/Lua/";
            Directory.CreateDirectory(LuaConst.luaDir);
            Application.streamingAssetsPath = Path.GetFullPath(streaming);
            Application.persistentDataPath = Path.GetFullPath(persistent);
            Directory.CreateDirectory(Application.persistentDataPath);
            AppConst.HotFixUrl = hotfixUrl;
            Console.WriteLine("Assets: " + Application.dataPath + "\nStreamingAssets: " + Application.streamingAssetsPath + "\npersistent: "
                + Application.persistentDataPath + "\nhot-update address: " + hotfixUrl);

            bool interrupted = false;
            ConsoleCancelEventHandler onCancel = (s, e) =>
            {
                e.Cancel = true;
                interrupted = true;
            };
            Console.CancelKeyPress += onCancel;
            CreateBootObject();
            var clock = System.Diagnostics.Stopwatch.StartNew();
            int frame = 0;
            while (!Engine.QuitRequested)
            {
                frame++;
                Engine.Frame();
                if (frame == 1)
                {
                    // As Unity does, the window has the focus once the first frame's Awake and Start have run.
                    Engine.ApplicationFocus(true);
                }
                if (interrupted || frame == frames)
                {
                    Application.Quit();
                    break;
                }
                int wait = (int)(frame * Engine.FrameTime * 1000 - clock.ElapsedMilliseconds);
                if (wait > 0)
                {
                    Thread.Sleep(wait);
                }
            }
            Console.CancelKeyPress -= onCancel;
            Console.WriteLine("quit after frame " + frame);
        }

        // The boot scene's object: AppBehaviour, the framework components, a camera and the cover.
        static void CreateBootObject()
        {
            var camera = new GameObject("Main Camera");
            camera.AddComponent<Camera>();
            var cover = new GameObject("Cover");
            cover.SetActive(false);
            var app = new GameObject("App");
            app.SetActive(false);
            foreach (var type in new[] { typeof(EventComponent), typeof(ObjectPoolComponent), typeof(ResourceLoadComponent),
                typeof(EntityComponent), typeof(TimerComponent), typeof(WebRequestComponent), typeof(WebTextureComponent),
                typeof(DownloadComponent), typeof(AppBehaviour) })
            {
                Deserialize(app.AddComponent(type));
            }
            var behaviour = app.GetComponent<AppBehaviour>();
            behaviour.m_CameraObject = camera;
            behaviour.m_CoverGameObject = cover;
            app.SetActive(true);
        }

        // As Unity's scene loading does, serialized arrays are never null (empty when the scene lists none).
        static void Deserialize(Component component)
        {
            for (var t = component.GetType(); t != typeof(MonoBehaviour); t = t.BaseType)
            {
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    bool serialized = f.IsPublic || f.IsDefined(typeof(SerializeField));
                    if (serialized && f.FieldType.IsArray && f.GetValue(component) == null)
                    {
                        f.SetValue(component, Array.CreateInstance(f.FieldType.GetElementType(), 0));
                    }
                }
            }
        }

        /// <summary>
        /// The packed StreamingAssets beside the program, packed again from the source form when it is
        /// missing or older than the source.
        /// </summary>
        public static string DefaultStreamingAssets()
        {
            string source = SourceFolder();
            string output = Path.Combine(AppContext.BaseDirectory, "StreamingAssets");
            var stamp = new FileInfo(Path.Combine(output, AppConst.VersionFileName));
            if (Directory.Exists(source) && (!stamp.Exists
                || Directory.GetFiles(source, "*", SearchOption.AllDirectories).Any(f => File.GetLastWriteTimeUtc(f) > stamp.LastWriteTimeUtc)))
            {
                Pack(source, output);
            }
            return output;
        }

        static string SourceFolder()
        {
            return typeof(Program).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>()
                .First(a => a.Key == "StreamingAssetsSource").Value;
        }

        /// <summary>
        /// The start data with the files of a data folder of one's own laid over it, packed into the temp folder.
        /// </summary>
        static string PackWithData(string data)
        {
            string merged = Path.Combine(Path.GetTempPath(), "AlroZa", "data-source");
            if (Directory.Exists(merged))
            {
                Directory.Delete(merged, true);
            }
            foreach (string root in new[] { SourceFolder(), Path.GetFullPath(data) })
            {
                foreach (string file in Directory.GetFiles(root, "*", SearchOption.AllDirectories))
                {
                    string to = Path.Combine(merged, Path.GetRelativePath(root, file));
                    Directory.CreateDirectory(Path.GetDirectoryName(to));
                    File.Copy(file, to, true);
                }
            }
            string output = Path.Combine(Path.GetTempPath(), "AlroZa", "data-streaming");
            Pack(merged, output);
            return output;
        }

        /// <summary>
        /// Packs the source form: files at the top are copied (and listed, but the version), every folder holding files becomes a bundle
        /// of that path (entries = those files by name), and files.txt lists each bundle as name|md5|size.
        /// The output also serves as a hot-update server's folder (--serve).
        /// </summary>
        public static void Pack(string source, string output)
        {
            source = Path.GetFullPath(source);
            output = Path.GetFullPath(output);
            if (Directory.Exists(output))
            {
                Directory.Delete(output, true);
            }
            Directory.CreateDirectory(output);
            var lines = new List<string>();
            foreach (string file in Directory.GetFiles(source))
            {
                string name = Path.GetFileName(file);
                File.Copy(file, Path.Combine(output, name));
                if (name != AppConst.UpdateVersionFileName)
                {
                    lines.Add(name + "|" + EncryptUtils.GetFileMd5(file) + "|" + new FileInfo(file).Length);
                }
            }
            foreach (string dir in Directory.GetDirectories(source, "*", SearchOption.AllDirectories).OrderBy(d => d, StringComparer.Ordinal))
            {
                string[] files = Directory.GetFiles(dir);
                if (files.Length == 0)
                {
                    continue;
                }
                string name = Relative(source, dir);
                string path = Path.Combine(output, name);
                AssetBundle.Build(path, files.ToDictionary(f => Relative(dir, f), File.ReadAllBytes), BundleOffset);
                string md5 = EncryptUtils.GetFileMd5(path);
                lines.Add(name + "|" + md5 + "|" + new FileInfo(path).Length);
                // The copy a hot-update server hands out, under its md5 name.
                File.Copy(path, Path.Combine(output, Hotfixer.GetFileNameWithMd5(name, md5)));
            }
            File.WriteAllLines(Path.Combine(output, AppConst.VersionFileName), lines);
            Console.WriteLine("packed " + lines.Count + " bundles from " + source + " into " + output);
        }

        static string Relative(string root, string path)
        {
            return Path.GetRelativePath(root, path).Replace('\\', '/');
        }
    }
}
