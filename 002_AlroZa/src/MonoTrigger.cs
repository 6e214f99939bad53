/*
 * Trigger versions of the collision relays: one class passes on OnTriggerStay and the other enter
 * and exit, each with the other Collider, and OnDestroy clears the delegates.
 */
using System;
using UnityEngine;

/// <summary>
/// 立接 CS 类
/// </summary>
public class MonoTriggerStayView : MonoBehaviour
{
    public Action<Collider> OnStayAction;

    void OnTriggerStay(Collider other)
    {
        if (OnStayAction != null)
        {
            OnStayAction(other);
        }
    }

    public void OnDestroy()
    {
        OnStayAction = null;
    }
}

/// <summary>
/// 立接 CS 类
/// </summary>
public class MonoTriggerView : MonoBehaviour
{
    public Action<Collider> OnEnterAction;
    public Action<Collider> OnExitAction;

    void OnTriggerEnter(Collider other)
    {
        if (OnEnterAction != null)
        {
            OnEnterAction(other);
        }
    }

    void OnTriggerExit(Collider other)
    {
        if (OnExitAction != null)
        {
            OnExitAction(other);
        }
    }

    public void OnDestroy()
    {
        OnEnterAction   = null;
        OnExitAction    = null;
    }
}
