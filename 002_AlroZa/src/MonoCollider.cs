/*
 * Passes physics collision callbacks on to assignable delegates, with one class for stay and
 * another for enter and exit. Each class clears its delegates in OnDestroy, so the destroyed
 * component stops holding the handlers.
 */
using System;
using UnityEngine;

/// <summary>
/// 立接 CS 类
/// </summary>
public class MonoColliderStayView : MonoBehaviour
{
    public Action<Collision> OnStayAction;

    /// <summary>
    /// Runs for each step the contact lasts, so the handler is called repeatedly.
    /// </summary>
    void OnCollisionStay(Collision collisionInfo)
    {
        if (OnStayAction != null)
        {
            OnStayAction(collisionInfo);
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
public class MonoColliderView : MonoBehaviour
{
    public Action<Collision> OnEnterAction;
    public Action<Collision> OnExitAction;

    void OnCollisionEnter(Collision other)
    {
        if (OnEnterAction != null)
        {
            OnEnterAction(other);
        }
    }

    void OnCollisionExit(Collision other)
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
