// Stand-in for UnityEngine.Application: the paths and environment values are settings that the host (or a test) sets.
using System;
using System.IO;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        OSXEditor = 0,
        OSXPlayer = 1,
        WindowsPlayer = 2,
        WindowsEditor = 7,
        IPhonePlayer = 8,
        Android = 11,
        LinuxPlayer = 13,
        LinuxEditor = 16
    }

    public enum NetworkReachability
    {
        NotReachable = 0,
        ReachableViaCarrierDataNetwork = 1,
        ReachableViaLocalAreaNetwork = 2
    }

    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);
        public delegate void LowMemoryCallback();
        public delegate void AdvertisingIdentifierCallback(string advertisingId, bool trackingEnabled, string errorMsg);

        static string streamingAssets, persistentData;

        public static string dataPath { get; set; } = Path.Combine(Environment.CurrentDirectory, "Assets");

        public static string streamingAssetsPath
        {
            get => streamingAssets ?? Path.Combine(dataPath, "StreamingAssets");
            set => streamingAssets = value;
        }

        public static string persistentDataPath
        {
            get => persistentData ?? Path.Combine(Environment.CurrentDirectory, "PersistentData");
            set => persistentData = value;
        }

        public static RuntimePlatform platform { get; set; } = RuntimePlatform.LinuxPlayer;
        public static bool isPlaying => true;
        public static string version { get; set; } = "1.0";
        public static string identifier { get; set; } = "com.stand-in.game";
        public static bool runInBackground { get; set; }
        public static NetworkReachability internetReachability { get; set; } = NetworkReachability.ReachableViaLocalAreaNetwork;

        public static event LowMemoryCallback lowMemory;
        public static event LogCallback logMessageReceived;

        // Asks the host to stop (Engine.QuitRequested) and sends OnApplicationQuit, at the end of the frame when called during one.
        public static void Quit() { Engine.Quit(); }

        internal static void RaiseLowMemory() { lowMemory?.Invoke(); }

        // As in Unity, raised for the main thread's logs only (Engine.OnMainThread); other threads' logs go to the console alone.
        internal static void RaiseLog(string condition, string stackTrace, LogType type)
        {
            if (Engine.OnMainThread) logMessageReceived?.Invoke(condition, stackTrace, type);
        }
    }
}
