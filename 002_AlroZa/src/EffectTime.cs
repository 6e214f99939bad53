/*
 * Holds one float setting, Duation, and has no behaviour of its own.
 */
using UnityEngine;

//定时消失特效
public class EffectTime : MonoBehaviour
{
    public float Duation;
}
