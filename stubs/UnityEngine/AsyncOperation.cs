// Stand-in for UnityEngine.AsyncOperation and its requests: the work is done when the request is made, so they are done at once.
using System;

namespace UnityEngine
{
    public class AsyncOperation : YieldInstruction
    {
        Action<AsyncOperation> m_Completed;
        bool m_Done;

        static readonly System.Collections.Generic.List<AsyncOperation> pending = new System.Collections.Generic.List<AsyncOperation>();

        public bool isDone => m_Done || Poll();
        public float progress => isDone ? 1f : Progress();

        // Operations that finish on their own (web requests) check here; Engine.Frame polls them once a frame.
        internal virtual bool Poll() { return false; }
        internal virtual float Progress() { return 0f; }

        internal void Watch() { pending.Add(this); }

        internal static void PollAll()
        {
            foreach (AsyncOperation op in pending.ToArray())
                if (op.isDone) pending.Remove(op);
        }
        public int priority { get; set; }
        public bool allowSceneActivation { get; set; } = true;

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
