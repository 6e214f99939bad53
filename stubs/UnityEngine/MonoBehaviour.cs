// Stand-in for UnityEngine.MonoBehaviour: messages found by name (Engine), coroutines, Invoke.
using System.Collections;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        internal bool m_Awoken;
        internal bool m_OnEnabled;
        internal bool m_Started;

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (routine == null) return null;
            if (m_GameObject == null || !m_GameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + name + "' is inactive!");
                return null;
            }
            return Engine.StartCoroutine(this, routine);
        }

        public void StopCoroutine(Coroutine routine) { Engine.StopCoroutines(this, routine, null); }
        public void StopCoroutine(IEnumerator routine) { Engine.StopCoroutines(this, null, routine); }

        public void Invoke(string methodName, float time)
        {
            if (m_GameObject != null && m_GameObject.activeInHierarchy)
                Engine.StartCoroutine(this, InvokeLater(methodName, time), true);
        }

        IEnumerator InvokeLater(string methodName, float time)
        {
            yield return time > 0f ? new WaitForSeconds(time) : null;
            System.Reflection.MethodInfo m = Engine.FindMethod(GetType(), methodName, null);
            if (m == null) Debug.LogError("Trying to Invoke method: " + GetType().Name + "." + methodName + " couldn't be called.");
            else Engine.Invoke(this, m, null);
        }
    }
}
