/*
 * Moves its transform along a quadratic Bézier curve from `from` through control point `center` to
 * `to` over `duration` seconds, sampling once per frame, then disables itself; Reset starts the
 * run again.
 */
using UnityEngine;

public class BezierMove : MonoBehaviour
{
    public Vector3 from = Vector3.zero;
    public Vector3 center = Vector3.zero;
    public Vector3 to = Vector3.zero;

    public float duration = 0.5f;
    public bool smooth = true;
    public bool isLocalPosition = true;

    float _elapse = 0;
    float _t = 0;

    void Update()
    {
        if (isLocalPosition)
            transform.localPosition = GetBezierPoint(_t, from, center, to);
        else
            transform.position = GetBezierPoint(_t, from, center, to);

        // The point at t = 1 is written before the component turns itself off, so the object ends
        // exactly on `to`.
        if (_t == 1)
            enabled = false;
        //计算已经运行的时间
        _elapse += Time.deltaTime;
        //计算百分比
        _t = _elapse / duration;
        if (smooth)
            _t = Mathf.SmoothStep(0, 1, _t);

        if (_t > 1)
            _t = 1;
    }

    public void Reset()
    {
        _elapse = 0;
        _t = 0;
        enabled = true;
    }

    public static Vector3 GetBezierPoint(float t, Vector3 start, Vector3 center, Vector3 end)
    {
        float oneMinusT = 1 - t;
	    return oneMinusT*oneMinusT*start + 2*t*oneMinusT*center + t*t*end;
    }
}
