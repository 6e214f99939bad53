// Stand-in for UnityEngine.AsyncOperation and its requests: the work is done when the request is made, so they are done at once.
using System;

namespace UnityEngine
{
    public class AsyncOperation : YieldInstruction
    {
        Action<AsyncOperation> m_Completed;
        bool m_Done;

        public bool isDone => m_Done;
        public float progress => isDone ? 1f : 0f;
        public int priority { get; set; }

        // Added to an operation already done, a handler runs at once (as in Unity).
        public event Action<AsyncOperation> completed
        {
            add
            {
                if (m_Done) value?.Invoke(this);
                else m_Completed += value;
            }
            remove { m_Completed -= value; }
        }

        internal void Complete()
        {
            if (m_Done) return;
            m_Done = true;
            Action<AsyncOperation> handlers = m_Completed;
            m_Completed = null;
            handlers?.Invoke(this);
        }

        internal static T Done<T>(T op) where T : AsyncOperation
        {
            op.Complete();
            return op;
        }
    }

    public class ResourceRequest : AsyncOperation
    {
        internal Object m_Asset;

        public Object asset => m_Asset;
    }
}
