/*
 * Passes Unity lifecycle messages on to public actions, so code without its own MonoBehaviour can
 * react when this object wakes, starts, is enabled or disabled, or is destroyed.
 */
using System;
using UnityEngine;

/// <summary>
/// 立接 MonoBehaviour 类
/// </summary>
public class MonoDelegateView : MonoBehaviour
{
    public Action OnAwakeAction;
    public Action OnStartAction;
    public Action OnEnableAction;
    public Action OnDisableAction;
    public Action OnDestroyAction;

    /// <summary>
    /// On an active object, Awake and the first OnEnable run inside AddComponent, so their actions
    /// fire only if they are assigned before the object becomes active.
    /// </summary>
    private void Awake()
    {
        if (OnAwakeAction != null)
        {
            OnAwakeAction();
        }
    }

    private void OnEnable()
    {
        if (OnEnableAction != null)
        {
            OnEnableAction();
        }
    }

    private void OnDisable()
    {
        if (OnDisableAction != null)
        {
            OnDisableAction();
        }
    }

    public void OnDestroy()
    {
        if (OnDestroyAction != null)
        {
            OnDestroyAction();
        }
        // The destroy action runs first; then every action is dropped.
        OnAwakeAction   = null;
        OnStartAction = null;
        OnEnableAction    = null;
        OnDisableAction   = null;
        OnDestroyAction   = null;
    }

    private void Start()
    {
        if (OnStartAction != null)
        {
            OnStartAction();
        }
    }
}
