// Stand-in for UnityEngine.ScriptableObject: a plain data object (Awake/OnEnable are called on CreateInstance).
using System;

namespace UnityEngine
{
    public class ScriptableObject : Object
    {
        public static ScriptableObject CreateInstance(Type type)
        {
            ScriptableObject o = (ScriptableObject)Activator.CreateInstance(type, true);
            Engine.SendMessageTo(o, "Awake");
            Engine.SendMessageTo(o, "OnEnable");
            return o;
        }

        public static T CreateInstance<T>() where T : ScriptableObject { return (T)CreateInstance(typeof(T)); }
    }
}
