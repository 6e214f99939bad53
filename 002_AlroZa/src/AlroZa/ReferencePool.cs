/*
 * Caches released IReference objects in one queue per concrete type. Acquire reuses a queued
 * object when there is one and otherwise constructs a new one with new T() outside the lock.
 * Release clears the object first, then queues it under its runtime type unless it is already
 * queued. One lock on the dictionary guards both methods.
 */
using System;
using System.Collections.Generic;

namespace AlroZa
{
    /// <summary>
    /// 可放回引用池的对象。
    /// </summary>
    public interface IReference
    {
        void Clear();
    }

    /// <summary>
    /// 引用池：按类型缓存归还的对象。
    /// </summary>
    public static class ReferencePool
    {
        private static readonly Dictionary<Type, Queue<IReference>> s_Pools = new Dictionary<Type, Queue<IReference>>();

        public static T Acquire<T>() where T : class, IReference, new()
        {
            lock (s_Pools)
            {
                Queue<IReference> pool;
                // Looks up by typeof(T) while Release files objects under GetType(), so an
                // instance of a subclass goes to its own queue and Acquire of the base type never
                // returns it.
                if (s_Pools.TryGetValue(typeof(T), out pool) && pool.Count > 0)
                {
                    return (T)pool.Dequeue();
                }
            }
            return new T();
        }

        public static void Release(IReference reference)
        {
            reference.Clear();
            lock (s_Pools)
            {
                Queue<IReference> pool;
                if (!s_Pools.TryGetValue(reference.GetType(), out pool))
                {
                    pool = new Queue<IReference>();
                    s_Pools.Add(reference.GetType(), pool);
                }
                // A linear scan that stops one object from being queued twice and handed to two
                // callers.
                if (!pool.Contains(reference))
                {
                    pool.Enqueue(reference);
                }
            }
        }
    }
}
