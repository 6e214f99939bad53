// Stand-in only (no Unity counterpart): the player loop. The host and tests call Engine.Frame() once per frame.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
    public static class Engine
    {
        static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<KeyValuePair<Object, float>> pendingDestroy = new List<KeyValuePair<Object, float>>();
        static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();
        static readonly FrameContext context = new FrameContext();
        static Thread mainThread;
        static bool inEndOfFrame, inFrame, quitSent;

        // Length of one frame in seconds (unscaled); Time.deltaTime = FrameTime * Time.timeScale.
        public static float FrameTime { get; set; } = 1f / 30f;

        // Set by Application.Quit(); the host stops running frames when it sees it.
        public static bool QuitRequested { get; internal set; }

        // Raised by Engine.Reset() so that other parts of the stand-in (bundles, Resources) clear their state.
        internal static event Action Resetting;

        internal static void Register(GameObject go)
        {
            EnterMainThread();
            objects.Add(go);
        }

        // Unity's main thread: the one that builds the objects and runs the frames (Unity allows both there only). It runs under
        // the engine's synchronization context, and only its logs raise Application.logMessageReceived.
        internal static bool OnMainThread => Thread.CurrentThread == mainThread;

        static void EnterMainThread()
        {
            mainThread = Thread.CurrentThread;
            if (SynchronizationContext.Current != context) SynchronizationContext.SetSynchronizationContext(context);
        }

        internal static GameObject[] SceneObjects()
        {
            return objects.Where(g => !g.m_Destroyed && g.transform.root.gameObject.m_InScene).ToArray();
        }

        static MonoBehaviour[] Behaviours()
        {
            return SceneObjects().SelectMany(g => g.m_Components.OfType<MonoBehaviour>()).ToArray();
        }

        public static void Frame()
        {
            EnterMainThread();
            inFrame = true;
            try { RunFrame(); }
            finally { inFrame = false; }
            // As in Unity, a quit asked for during the frame takes effect when the frame is over.
            if (QuitRequested && !quitSent) Quit();
        }

        static void RunFrame()
        {
            Time.frameCount++;
            Time.unscaledDeltaTime = FrameTime;
            Time.deltaTime = FrameTime * Time.timeScale;
            Time.unscaledTime += Time.unscaledDeltaTime;
            Time.time += Time.deltaTime;
            for (int pass = 0; pass < 16; pass++)
            {
                MonoBehaviour[] toStart = Behaviours().Where(b => b.m_OnEnabled && !b.m_Started).ToArray();
                if (toStart.Length == 0) break;
                foreach (MonoBehaviour b in toStart)
                    if (b.m_OnEnabled && !b.m_Started && !b.m_Destroyed)
                    {
                        b.m_Started = true;
                        SendMessageTo(b, "Start");
                    }
            }
            // No FixedUpdate or physics step runs here. Unity sends FixedUpdate before Update on
            // frames where enough fixed time has built up.
            RunMessage("Update");
            context.Run();
            RunCoroutines(false);
            RunMessage("LateUpdate");
            inEndOfFrame = true;
            try { RunCoroutines(true); }
            finally { inEndOfFrame = false; }
            Input.keysDown.Clear();
            foreach (KeyValuePair<Object, float> p in pendingDestroy.ToArray())
                if (p.Value <= Time.time)
                {
                    pendingDestroy.Remove(p);
                    DestroyNow(p.Key);
                }
        }

        // Unity's synchronization context of the main thread: work posted to it from any thread (an await's continuation) runs
        // in the frame, after Update.
        sealed class FrameContext : SynchronizationContext
        {
            readonly ConcurrentQueue<KeyValuePair<SendOrPostCallback, object>> posted = new ConcurrentQueue<KeyValuePair<SendOrPostCallback, object>>();

            /// <summary>
            /// Send is not overridden, so the base class runs the callback at once on the calling
            /// thread. Unity's context, when called from another thread, queues the callback for
            /// the main thread and waits for it.
            /// </summary>
            public override void Post(SendOrPostCallback d, object state)
            {
                posted.Enqueue(new KeyValuePair<SendOrPostCallback, object>(d, state));
            }

            // Runs what was posted before the call; what that posts waits for the next frame.
            internal void Run()
            {
                for (int n = posted.Count; n > 0 && posted.TryDequeue(out KeyValuePair<SendOrPostCallback, object> work); n--)
                {
                    try { work.Key(work.Value); }
                    catch (Exception e) { Debug.LogException(e); }
                }
            }
        }

        static void RunMessage(string message)
        {
            foreach (MonoBehaviour b in Behaviours())
                if (b.m_OnEnabled && b.m_Started && !b.m_Destroyed)
                    SendMessageTo(b, message);
        }

        // Destroys every object and clears the loop's state (time, coroutines, quit flag, loaded bundles).
        public static void Reset()
        {
            foreach (GameObject go in objects.ToArray())
                if (go.transform.parent == null) DestroyNow(go);
            objects.Clear();
            coroutines.Clear();
            pendingDestroy.Clear();
            QuitRequested = quitSent = false;
            Time.Reset();
            Resetting?.Invoke();
        }

        // Sends OnApplicationFocus(bool) / OnApplicationPause(bool) to every active behaviour.
        public static void ApplicationFocus(bool focus) { Broadcast("OnApplicationFocus", focus); }
        public static void ApplicationPause(bool pause) { Broadcast("OnApplicationPause", pause); }

        // Raises Application.lowMemory.
        public static void LowMemory() { Application.RaiseLowMemory(); }

        internal static void Quit()
        {
            QuitRequested = true;
            if (inFrame || quitSent) return;
            quitSent = true;
            // Only OnApplicationQuit is sent. Unity then also tears down the scene and sends
            // OnDisable and OnDestroy; here that happens only through Reset, which destroys every
            // root object.
            Broadcast("OnApplicationQuit");
        }

        static void Broadcast(string message, params object[] args)
        {
            foreach (MonoBehaviour b in Behaviours())
                if (b.m_GameObject.activeInHierarchy && !b.m_Destroyed)
                    SendMessageTo(b, message, args);
        }

        internal static MethodInfo FindMethod(Type type, string name, int paramCount)
        {
            if (methods.TryGetValue((type, name, paramCount), out MethodInfo found)) return found;
            for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(ScriptableObject); t = t.BaseType)
            {
                found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(m => m.Name == name && m.GetParameters().Length == paramCount && !m.IsGenericMethodDefinition);
                if (found != null) break;
            }
            methods[(type, name, paramCount)] = found;
            return found;
        }

        // The message method for SendMessage: one parameter taking the value, else none.
        internal static MethodInfo FindMethod(Type type, string name, object value)
        {
            MethodInfo m = FindMethod(type, name, 1);
            if (m != null && (value == null ? !m.GetParameters()[0].ParameterType.IsValueType : m.GetParameters()[0].ParameterType.IsInstanceOfType(value))) return m;
            return FindMethod(type, name, 0);
        }

        internal static void Invoke(object target, MethodInfo m, object[] args)
        {
            try
            {
                m.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException ?? e);
            }
        }

        internal static void SendMessageTo(object target, string name, params object[] args)
        {
            MethodInfo m = FindMethod(target.GetType(), name, args.Length);
            if (m != null) Invoke(target, m, args.Length == 0 ? null : args);
        }

        // Brings a behaviour's state in line with its object: Awake once active, then OnEnable/OnDisable.
        internal static void Refresh(Component c)
        {
            if (!(c is MonoBehaviour b) || b.m_Destroyed) return;
            bool active = b.m_GameObject.activeInHierarchy;
            if (active && !b.m_Awoken)
            {
                b.m_Awoken = true;
                SendMessageTo(b, "Awake");
                if (b.m_Destroyed) return;
                active = b.m_GameObject.activeInHierarchy;
            }
            bool want = active && b.enabled && b.m_Awoken;
            if (want && !b.m_OnEnabled)
            {
                b.m_OnEnabled = true;
                SendMessageTo(b, "OnEnable");
            }
            else if (!want && b.m_OnEnabled)
            {
                b.m_OnEnabled = false;
                SendMessageTo(b, "OnDisable");
            }
            if (!active) StopCoroutines(b, null, null);
        }

        internal static void RefreshTree(GameObject go)
        {
            if (go == null) return;
            foreach (Component c in go.m_Components.ToArray())
                Refresh(c);
            foreach (Transform child in go.transform.m_Children.ToArray())
                RefreshTree(child.gameObject);
        }

        internal static void DestroyLater(Object obj, float delay = 0f)
        {
            if (obj == null) return;
            pendingDestroy.Add(new KeyValuePair<Object, float>(obj, Time.time + delay));
        }

        internal static void DestroyNow(Object obj)
        {
            if ((object)obj == null || obj.m_Destroyed) return;
            if (obj is GameObject go)
            {
                go.transform.m_Parent?.m_Children.Remove(go.transform);
                go.transform.m_Parent = null;
                DestroyTree(go);
            }
            else if (obj is Transform)
            {
                Debug.LogError("Destroying the transform component is not permitted. Destroy the GameObject instead.");
            }
            else if (obj is Component c)
            {
                Retire(c);
                c.m_GameObject?.m_Components.Remove(c);
            }
            else
            {
                obj.m_Destroyed = true;
            }
        }

        // As in Unity, the whole tree is disabled, then destroyed, while all its components still exist; they are retired after.
        static void DestroyTree(GameObject go)
        {
            List<GameObject> tree = new List<GameObject>();
            AddTree(go, tree);
            MonoBehaviour[] behaviours = tree.SelectMany(g => g.m_Components.OfType<MonoBehaviour>()).ToArray();
            foreach (MonoBehaviour b in behaviours)
                Disable(b);
            foreach (MonoBehaviour b in behaviours)
                if (b.m_Awoken && !b.m_Destroyed) SendMessageTo(b, "OnDestroy");
            foreach (GameObject g in tree)
            {
                foreach (Component c in g.m_Components)
                    c.m_Destroyed = true;
                g.m_Destroyed = true;
                objects.Remove(g);
            }
        }

        static void AddTree(GameObject go, List<GameObject> tree)
        {
            tree.Add(go);
            foreach (Transform child in go.transform.m_Children)
                AddTree(child.gameObject, tree);
        }

        static void Disable(MonoBehaviour b)
        {
            if (b.m_Destroyed) return;
            if (b.m_OnEnabled)
            {
                b.m_OnEnabled = false;
                SendMessageTo(b, "OnDisable");
            }
            StopCoroutines(b, null, null);
        }

        static void Retire(Component c)
        {
            if (c is MonoBehaviour b && !b.m_Destroyed)
            {
                Disable(b);
                if (b.m_Awoken) SendMessageTo(b, "OnDestroy");
            }
            c.m_Destroyed = true;
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, bool isInvoke = false)
        {
            Coroutine co = new Coroutine(owner, routine) { m_IsInvoke = isInvoke };
            coroutines.Add(co);
            Step(co);
            return co;
        }

        internal static void StopCoroutines(MonoBehaviour owner, Coroutine co, IEnumerator routine)
        {
            foreach (Coroutine c in coroutines)
                if (c.m_Owner == owner && (co == null || c == co) && (routine == null || c.m_Routine == routine) && (co != null || routine != null || !c.m_IsInvoke))
                    c.m_Done = true;
        }

        static void Step(Coroutine co)
        {
            try
            {
                if (!co.m_Routine.MoveNext())
                {
                    co.m_Done = true;
                    return;
                }
            }
            catch (Exception e)
            {
                co.m_Done = true;
                Debug.LogException(e);
                return;
            }
            object y = co.m_Routine.Current;
            co.m_WaitFrame = Time.frameCount;
            co.m_WaitInEndOfFrame = inEndOfFrame;
            co.m_Wait = y;
            if (y is WaitForSeconds w) co.m_WaitUntil = Time.time + w.m_Seconds;
            else if (y is IEnumerator nested) co.m_Wait = StartCoroutine(co.m_Owner, nested, co.m_IsInvoke);
        }

        static bool Ready(Coroutine co, bool endOfFrame)
        {
            object w = co.m_Wait;
            if (w is Coroutine child) return child.m_Done;
            if (w is WaitForEndOfFrame)
                return endOfFrame && (co.m_WaitFrame < Time.frameCount || !co.m_WaitInEndOfFrame);
            if (endOfFrame || co.m_WaitFrame >= Time.frameCount) return false;
            if (w is WaitForSeconds) return Time.time >= co.m_WaitUntil;
            if (w is AsyncOperation op) return op.isDone;
            return true;
        }

        static void RunCoroutines(bool endOfFrame)
        {
            for (int pass = 0; pass < 64; pass++)
            {
                bool progress = false;
                foreach (Coroutine co in coroutines.ToArray())
                {
                    if (co.m_Done) continue;
                    if (co.m_Owner.m_Destroyed || !co.m_Owner.m_GameObject.activeInHierarchy)
                    {
                        co.m_Done = true;
                        continue;
                    }
                    if (!Ready(co, endOfFrame)) continue;
                    Step(co);
                    progress = true;
                }
                if (!progress) break;
            }
            coroutines.RemoveAll(c => c.m_Done);
        }
    }
}
