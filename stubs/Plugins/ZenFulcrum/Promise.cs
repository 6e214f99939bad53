// Stand-in for ZenFulcrum's IPromise<T>: a result that is resolved or rejected once; Then/Done run when it is.
using System;
using System.Collections.Generic;

namespace ZenFulcrum.EmbeddedBrowser
{
    public interface IPromise<T>
    {
        IPromise<T> Then(Action<T> onResolved, Action<Exception> onRejected = null);

        void Done(Action<T> onResolved, Action<Exception> onRejected = null);
    }

    internal sealed class Promise<T> : IPromise<T>
    {
        bool settled;
        T value;
        Exception error;
        readonly List<Action> waiting = new List<Action>();

        internal void Resolve(T v)
        {
            Settle(v, null);
        }

        internal void Reject(Exception e)
        {
            Settle(default(T), e);
        }

        void Settle(T v, Exception e)
        {
            if (settled)
                throw new InvalidOperationException("The promise is already settled.");
            settled = true;
            value = v;
            error = e;
            foreach (Action a in waiting)
                a();
            waiting.Clear();
        }

        public IPromise<T> Then(Action<T> onResolved, Action<Exception> onRejected = null)
        {
            Action run = () =>
            {
                if (error == null)
                    onResolved?.Invoke(value);
                else
                    onRejected?.Invoke(error);
            };
            if (settled)
                run();
            else
                waiting.Add(run);
            // Returns this same promise, not a new one settled after the handlers run as
            // ZenFulcrum's promise does; a rejection with no onRejected is dropped.
            return this;
        }

        public void Done(Action<T> onResolved, Action<Exception> onRejected = null)
        {
            Then(onResolved, onRejected);
        }
    }
}
