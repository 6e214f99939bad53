/*
 * Watches the accelerometer in a coroutine and reports one shake. Each frame it passes the raw
 * vector to OnShakeVec and compares the rise in x with the threshold; once the rise exceeds it,
 * OnShaked fires and listening ends. Calling StartListenShake again restarts the coroutine.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;



public class PhoneShake : MonoBehaviour 
{
    private Coroutine _curCoroutine;
    public void StartListenShake(float param)
    {
        if (_curCoroutine != null)
        {
            StopCoroutine(_curCoroutine);
            _curCoroutine = null;
        }
        _curCoroutine = StartCoroutine(ShakeListen(param));
    }

    public void StopListenShake()
    {
        if (_curCoroutine != null)
        {
            StopCoroutine(_curCoroutine);
            _curCoroutine = null;
        }
    }

    IEnumerator ShakeListen(float param)
    {
        float lastDis = 0f;
        while (true)
        {
            var acceleration = Input.acceleration;
            if (OnShakeVec != null)
            {
                OnShakeVec(acceleration);
            }

            var curDis = acceleration.x;
            // Only a rise counts: x going from 0.1 to 1.4 with param 1.0 gives 1.3 and fires,
            // while a drop never does. On the first frame x is compared with 0.
            var disAcceleration = curDis - lastDis;
            lastDis = curDis; 
            if (disAcceleration > param)
            {
                if (OnShaked != null)
                {
                    OnShaked();
                }

                break;
            }
            yield return null;
        }
        _curCoroutine = null;
    }

    public Action           OnShaked;
    public Action<Vector3>  OnShakeVec;
}
