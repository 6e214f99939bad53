/*
 * Acts as the app's persistent hub. Awake publishes the instance as a static singleton and keeps
 * its GameObject across scene loads, and Start hands control to AppMgr. Unity's frame, focus,
 * pause and quit callbacks are passed on to static multicast delegates, which other code joins
 * through the Add/Remove and Bind/Unbind pairs. The static helpers reach scene fields and run
 * coroutines through Instance, so they need Awake to have run first. OnDestroy clears every list,
 * but only when the object being destroyed is the current instance.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.Rendering;

/// <summary>
/// 启动场景中的常驻对象: 启动 AppMgr, 驱动每帧更新、全局协程与应用事件监听
/// </summary>
public class AppBehaviour : MonoBehaviour
{
    public GameObject m_CoverGameObject;
    public GameObject m_CameraObject;
    public RenderPipelineAsset[] m_RenderPipelineAssets;

    public static AppBehaviour Instance { get; private set; }

    private static Action _updateActions;
    private static Action _escapeKeyDownListeners;
    private static Action _quitAppListeners;
    private static Action<bool> _appFocusListeners;
    private static Action<bool> _appPauseListeners;

    void Awake()
    {
        Instance = this;
        DontDestroyOnLoad(gameObject);
    }

    // In Start, so that the fields set in the scene are in place.
    void Start()
    {
        AppMgr.Start();
    }

    void Update()
    {
        // Escape listeners run before the update actions in the same frame.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            _escapeKeyDownListeners?.Invoke();
        }
        _updateActions?.Invoke();
    }

    void OnApplicationFocus(bool focus)
    {
        _appFocusListeners?.Invoke(focus);
    }

    void OnApplicationPause(bool pause)
    {
        _appPauseListeners?.Invoke(pause);
    }

    void OnApplicationQuit()
    {
        // Quit listeners run before AppMgr.Despose, so they still see AppMgr before it is
        // disposed.
        _quitAppListeners?.Invoke();
        AppMgr.Despose();
    }

    void OnDestroy()
    {
        // A second copy being destroyed must not wipe the live instance's static listeners.
        if (Instance != this)
        {
            return;
        }
        Instance = null;
        _updateActions = null;
        _escapeKeyDownListeners = null;
        _quitAppListeners = null;
        _appFocusListeners = null;
        _appPauseListeners = null;
    }

    public static RenderPipelineAsset GetRenderPipelineAsset(int index)
    {
        // There is no bounds check, so an index outside the array throws IndexOutOfRangeException.
        return Instance.m_RenderPipelineAssets[index];
    }

    public static void SetCoverScene(bool show)
    {
        // Unity's null check also treats a destroyed cover object as absent, so the call is then
        // ignored.
        if (Instance.m_CoverGameObject != null)
        {
            Instance.m_CoverGameObject.SetActive(show);
        }
    }

    public static void AddEscapeKeyDownListener(Action listener)
    {
        _escapeKeyDownListeners += listener;
    }

    public static void RemoveEscapeKeyDownListener(Action listener)
    {
        _escapeKeyDownListeners -= listener;
    }

    public static void AddQuitAppListener(Action listener)
    {
        _quitAppListeners += listener;
    }

    public static void RemoveQuitAppListener(Action listener)
    {
        _quitAppListeners -= listener;
    }

    public static void AddAppFocusListener(Action<bool> listener)
    {
        _appFocusListeners += listener;
    }

    public static void RemoveAppFocusListener(Action<bool> listener)
    {
        _appFocusListeners -= listener;
    }

    public static void AddAppPauseListener(Action<bool> listener)
    {
        _appPauseListeners += listener;
    }

    public static void RemoveAppPauseListenerr(Action<bool> listener)
    {
        _appPauseListeners -= listener;
    }

    public static Coroutine StartCorotuneGlobal(IEnumerator routine)
    {
        // The coroutine runs on the persistent object, so it outlives scene loads but stops if
        // that object is destroyed.
        return Instance.StartCoroutine(routine);
    }

    public static void StopCorotuneGlobal(Coroutine coroutine)
    {
        // A null handle is ignored, so a coroutine that was never started can be passed safely.
        if (coroutine != null)
        {
            Instance.StopCoroutine(coroutine);
        }
    }

    public static void BindUpdateAction(Action update)
    {
        // Binding the same action twice makes it run twice per frame, and one Unbind removes only
        // one copy.
        _updateActions += update;
    }

    public static void UnbindUpdateAction(Action update)
    {
        _updateActions -= update;
    }
}
