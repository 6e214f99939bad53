// Stand-in for UnityEngine.AndroidJavaObject/AndroidJavaClass: there is no Java VM here, so every call throws as off Android.
using System;

namespace UnityEngine
{
    public class AndroidJavaObject : IDisposable
    {
        protected readonly string m_ClassName;

        protected AndroidJavaObject(string className) { m_ClassName = className; }

        public ReturnType Call<ReturnType>(string methodName, params object[] args) { throw NoJava(methodName); }

        public void Call(string methodName, params object[] args) { throw NoJava(methodName); }

        /// <summary>
        /// No Java reference is held, so nothing is released here, while Unity's Dispose frees the
        /// Java object reference it owns.
        /// </summary>
        public void Dispose() { }

        protected Exception NoJava(string methodName)
        {
            return new InvalidOperationException("No Java VM: cannot call " + m_ClassName + "." + methodName);
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }

        public ReturnType CallStatic<ReturnType>(string methodName, params object[] args) { throw NoJava(methodName); }

        public void CallStatic(string methodName, params object[] args) { throw NoJava(methodName); }
    }
}
