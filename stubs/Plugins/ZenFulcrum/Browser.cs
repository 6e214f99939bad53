// Stand-in for ZenFulcrum's Browser: no page engine; URLs held with history, "loaded" next frame; registered functions reached by PageCall, CallFunction, EvalJS("name(args)").
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using UnityEngine;

namespace ZenFulcrum.EmbeddedBrowser
{
    public class Browser : MonoBehaviour
    {
        public delegate void JSCallback(JSONNode args);

        public enum NewWindowAction
        {
            Ignore, Redirect, NewBrowser, NewWindow
        }

        public const string LocalUrlPrefix = "localGame://";

        public static event Action<Browser> onAnyBrowserCreated;
        public static event Action<Browser> onAnyBrowserDestroyed;

        public event Action<string, string> onConsoleMessage;
        public event Action<Texture2D> afterResize;
        public event Action<JSONNode> onLoad;
        public event Action<JSONNode> onFetchError;
        public event Action<JSONNode> onCertError;
        public event Action onSadTab;
        public event Action onTextureUpdated;
        public event Action onNavStateChange;
        public event Action<int, JSONNode> onDownloadStatus;
        public event Action<string, bool, string> onNodeFocus;
        public event Action<bool, bool> onBrowserFocus;

        public bool generateMipmap;
        public Color32 baseColor = new Color32(255, 255, 255, 255);
        public BrowserNative.ContextMenuOrigin allowContextMenuOn = BrowserNative.ContextMenuOrigin.Editable;
        public Action<int, JSONNode> onDownloadStarted;

        readonly Dictionary<string, JSCallback> functions = new Dictionary<string, JSCallback>();
        readonly List<string> history = new List<string>();
        int historyIndex = -1;
        readonly List<Action> whenReady = new List<Action>();
        readonly List<Action> whenLoaded = new List<Action>();
        readonly List<Action> mainThread = new List<Action>();
        readonly List<KeyValuePair<Action, float>> pageReplacers = new List<KeyValuePair<Action, float>>();
        readonly Dictionary<NewWindowAction, INewWindowHandler> newWindowHandlers = new Dictionary<NewWindowAction, INewWindowHandler>();
        CookieManager cookieManager;
        Browser overlay;
        bool devTools;

        public BrowserFocusState focusState { get; } = new BrowserFocusState();
        public IBrowserUI UIHandler { get; set; }
        public bool EnableRendering { get; set; } = true;
        public bool EnableInput { get; set; } = true;
        public CookieManager CookieManager => cookieManager ?? (cookieManager = new CookieManager());
        public Texture2D Texture { get; private set; }
        public bool IsReady { get; private set; }
        public bool CanGoBack => historyIndex > 0;
        public bool CanGoForward => historyIndex < history.Count - 1;
        public bool IsLoadingRaw { get; private set; }
        public bool IsLoaded { get; private set; }
        public Vector2 Size { get; private set; }
        public float Zoom { get; set; }

        string url;

        public string Url
        {
            get { return url; }
            set { LoadURL(value, false); }
        }

        protected void Awake()
        {
            onAnyBrowserCreated?.Invoke(this);
        }

        protected void Start()
        {
            IsReady = true;
            RunAll(whenReady);
        }

        // Runs the queued main-thread actions and finishes a pending load.
        protected void Update()
        {
            RunAll(mainThread);
            // Nothing is fetched here. A URL counts as loaded on the first Update after Navigate,
            // and onFetchError and onCertError are never raised. ZenFulcrum's Browser loads the
            // page through its embedded engine.
            if (!IsLoadingRaw)
                return;
            IsLoadingRaw = false;
            IsLoaded = true;
            onLoad?.Invoke(new JSONNode(new Dictionary<string, JSONNode> { { "url", url } }));
            onNavStateChange?.Invoke();
            RunAll(whenLoaded);
        }

        protected void OnDestroy()
        {
            onAnyBrowserDestroyed?.Invoke(this);
        }

        static void RunAll(List<Action> actions)
        {
            Action[] run = actions.ToArray();
            actions.Clear();
            foreach (Action a in run)
                a();
        }

        public void WhenReady(Action callback)
        {
            if (IsReady)
                callback();
            else
                whenReady.Add(callback);
        }

        public void WhenLoaded(Action callback)
        {
            if (IsLoaded)
                callback();
            else
                whenLoaded.Add(callback);
        }

        public void RunOnMainThread(Action callback)
        {
            mainThread.Add(callback);
        }

        void Navigate(string newUrl, bool record)
        {
            if (record)
            {
                history.RemoveRange(historyIndex + 1, history.Count - historyIndex - 1);
                history.Add(newUrl);
                historyIndex = history.Count - 1;
            }
            url = newUrl;
            IsLoaded = false;
            IsLoadingRaw = true;
        }

        public void LoadURL(string url, bool force)
        {
            if (force || url != this.url)
                Navigate(url, true);
        }

        public void LoadHTML(string html, string url = null)
        {
            if (url != null)
                Navigate(url, true);
            else
                LoadDataURI(html, "text/html");
        }

        public void LoadDataURI(string text, string mimeType = "text/html")
        {
            LoadDataURI(Encoding.UTF8.GetBytes(text), mimeType);
        }

        public void LoadDataURI(byte[] data, string mimeType)
        {
            Navigate("data:" + (mimeType ?? "text/html") + ";base64," + Convert.ToBase64String(data), true);
        }

        public void GoBack()
        {
            if (CanGoBack)
                Navigate(history[--historyIndex], false);
        }

        public void GoForward()
        {
            if (CanGoForward)
                Navigate(history[++historyIndex], false);
        }

        public void Stop()
        {
            IsLoadingRaw = false;
        }

        public void Reload(bool force = false)
        {
            if (url != null)
                Navigate(url, false);
        }

        public void SendFrameCommand(BrowserNative.FrameCommand command)
        {
            // Only Reload, ReloadNoCache and Stop act here, and ReloadNoCache reloads like Reload.
            // The edit, clipboard and view-source commands do nothing, while ZenFulcrum's Browser
            // passes them on to the page.
            if (command == BrowserNative.FrameCommand.Reload || command == BrowserNative.FrameCommand.ReloadNoCache)
                Reload(command == BrowserNative.FrameCommand.ReloadNoCache);
            else if (command == BrowserNative.FrameCommand.Stop)
                Stop();
        }

        public void SetNewWindowHandler(NewWindowAction action, INewWindowHandler handler)
        {
            // Handlers are only stored and never called here, since no page opens a window.
            // ZenFulcrum's Browser calls the handler when a page opens one.
            newWindowHandlers[action] = handler;
        }

        public void QueuePageReplacer(Action replacer, float priority)
        {
            pageReplacers.Add(new KeyValuePair<Action, float>(replacer, priority));
        }

        public void ShowDevTools(bool show = true)
        {
            devTools = show;
        }

        public void SetOverlay(Browser overlayBrowser)
        {
            overlay = overlayBrowser;
        }

        public void Resize(int width, int height)
        {
            Resize(new Texture2D(width, height, TextureFormat.RGBA32, false));
        }

        /// <summary>
        /// The texture is kept and sized but never drawn to, and onTextureUpdated never fires.
        /// ZenFulcrum's Browser renders the page into it.
        /// </summary>
        public void Resize(Texture2D newTexture)
        {
            Texture = newTexture;
            Size = new Vector2(newTexture.width, newTexture.height);
            afterResize?.Invoke(newTexture);
        }

        public void RegisterFunction(string name, JSCallback callback)
        {
            functions[name] = callback;
        }

        // The page calling a registered function with its arguments as a JSON array.
        public void PageCall(string name, string jsonArgs)
        {
            if (!functions.TryGetValue(name, out JSCallback callback))
                throw new KeyNotFoundException(name + " is not a function");
            callback(JSONNode.Parse(jsonArgs));
        }

        /// <summary>
        /// ZenFulcrum's Browser calls a JavaScript function on the page and resolves with its
        /// return value. This version runs the C# callback given to RegisterFunction, passing the
        /// arguments as one JSON array, and resolves with a null-valued node. An exception from the
        /// callback rejects the promise.
        /// </summary>
        public IPromise<JSONNode> CallFunction(string name, params JSONNode[] arguments)
        {
            Promise<JSONNode> promise = new Promise<JSONNode>();
            if (!functions.TryGetValue(name, out JSCallback callback))
            {
                promise.Reject(new Exception(name + " is not a function"));
                return promise;
            }
            try
            {
                callback(new JSONNode(new List<JSONNode>(arguments ?? new JSONNode[0])));
            }
            catch (Exception e)
            {
                promise.Reject(e);
                return promise;
            }
            promise.Resolve(new JSONNode());
            return promise;
        }

        // Only a call of a registered function with JSON arguments, "name(arg, ...)", can be evaluated here.
        public IPromise<JSONNode> EvalJS(string script, string scriptURL = "scripted command")
        {
            Match m = Regex.Match(script, @"^\s*([A-Za-z_$][\w$.]*)\s*\((.*)\)\s*;?\s*$", RegexOptions.Singleline);
            JSONNode args = null;
            if (m.Success)
            {
                try
                {
                    args = JSONNode.Parse("[" + m.Groups[2].Value + "]");
                }
                catch (FormatException)
                {
                }
            }
            if (args == null)
            {
                Promise<JSONNode> failed = new Promise<JSONNode>();
                failed.Reject(new NotSupportedException("No script engine: cannot evaluate " + script));
                return failed;
            }
            return CallFunction(m.Groups[1].Value, ((List<JSONNode>)args.Value).ToArray());
        }

        public IPromise<JSONNode> EvalJSCSP(string script, string scriptURL = "scripted command")
        {
            return EvalJS(script, scriptURL);
        }

        // No cursor, downloads or key input reach a page here.
        public void UpdateCursor() { }

        public void DownloadCommand(int downloadId, BrowserNative.DownloadAction action, string fileName = null) { }

        public void TypeText(string text) { }

        public void PressKey(KeyCode key, KeyAction action = KeyAction.PressAndRelease) { }
    }
}
