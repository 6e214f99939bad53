/*
 * Forwards string messages to handlers that other code attaches to the five public delegates. The
 * private receivers are reached only by method name through Unity messaging. Each receiver calls
 * its delegate only when one is set, and OnDestroy clears them all.
 */
using System;
using UnityEngine;

public class AnimaEventView : MonoBehaviour
{
    public Action<string> OnAnimaStartAction;
    public Action<string> OnAnimaEndAction;
    public Action<string> OnEnterAnimaAction;
    public Action<string> OnExitAnimaAction;
    public Action<string> OnAnimaTriggerAction;

    private void OnAnimaStart(string param)
    {
        if (null != OnAnimaStartAction)
            OnAnimaStartAction(param);
    }

    private void OnAnimaTrigger(string param)
    {
        if (null != OnAnimaTriggerAction)
            OnAnimaTriggerAction(param);
    }

    private void OnAnimaEnd(string param)
    {
        Debug.Log("OnAnimaEndOnAnimaEnd : " + param);
        if (null != OnAnimaEndAction)
            OnAnimaEndAction(param);
    }

    /// <summary>
    /// Reached from AnimaStateListener.OnStateEnter through SendMessage, with that listener's
    /// StateName as param; OnExitAnima is reached the same way from OnStateExit.
    /// </summary>
    private void OnEnterAnima(string param)
    {
        if (null != OnEnterAnimaAction)
            OnEnterAnimaAction(param);
    }

    private void OnExitAnima(string param)
    {
        Debug.Log("OnExitAnimaOnExitAnima : " + param);
        if (null != OnExitAnimaAction)
            OnExitAnimaAction(param);

        Debug.Log("OnExitAnimaOnExitAnima2 : " + param);
    }

    public void OnDestroy()
    {
        OnAnimaStartAction = null;
        OnAnimaEndAction = null;
        OnEnterAnimaAction = null;
        OnExitAnimaAction = null;
        OnAnimaTriggerAction = null;
    }
}
