// Stand-in for UnityEngine.Time: values driven by Engine.Frame.
namespace UnityEngine
{
    public static class Time
    {
        static readonly System.Diagnostics.Stopwatch clock = System.Diagnostics.Stopwatch.StartNew();

        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
        public static float unscaledTime { get; internal set; }
        public static float unscaledDeltaTime { get; internal set; }
        public static int frameCount { get; internal set; }
        public static float timeScale { get; set; } = 1f;
        public static float fixedDeltaTime { get; set; } = 0.02f;

        // Wall-clock time, but never behind the frames already run (frames may run faster than real time).
        public static float realtimeSinceStartup => System.Math.Max((float)clock.Elapsed.TotalSeconds, unscaledTime);

        internal static void Reset()
        {
            time = deltaTime = unscaledTime = unscaledDeltaTime = 0f;
            frameCount = 0;
            timeScale = 1f;
            clock.Restart();
        }
    }
}
