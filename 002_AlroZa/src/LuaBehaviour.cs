/*
 * An empty MonoBehaviour; its Start and Update hooks do nothing.
 */
using UnityEngine;
using LuaInterface;

public class LuaBehaviour : MonoBehaviour
{
    void Start()
    {
    }

    void Update()
    {
    }
}
