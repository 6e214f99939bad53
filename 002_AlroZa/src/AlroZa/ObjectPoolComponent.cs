/*
 * Keeps pools of ObjectBase wrappers, each identified by the object it wraps in Target. Every pool
 * created here is stored and advanced each frame by unscaled delta time. That time builds the
 * pool's own clock m_Time, which stamps last-use times and decides expiry. Objects are registered
 * as spawned or idle, handed out by name through Spawn and returned through Unspawn. Release drops
 * idle, unlocked objects that have expired or that must go to bring the pool back within capacity,
 * and calls Release on each one. It runs on the auto-release interval, when Capacity is set, and
 * when registering or unspawning leaves the pool over capacity.
 */
using System.Collections.Generic;
using UnityEngine;

namespace AlroZa
{
    /// <summary>
    /// 对象池中的对象。
    /// </summary>
    public abstract class ObjectBase
    {
        /// <summary>
        /// Target is how Unspawn, SetLocked and SetPriority find the object, compared by reference;
        /// Name is what Spawn matches.
        /// </summary>
        protected ObjectBase(string name, object target)
        {
            Name = name;
            Target = target;
        }

        public string Name { get; private set; }

        public object Target { get; private set; }

        /// <summary>
        /// 对象被对象池释放时调用。
        /// </summary>
        public abstract void Release();
    }

    /// <summary>
    /// 对象池。
    /// </summary>
    public interface IObjectPool<T> where T : ObjectBase
    {
        int Capacity { get; set; }

        int Priority { get; set; }

        /// <summary>
        /// Passing spawned as true counts one outstanding spawn, so the object cannot be released
        /// until it is unspawned.
        /// </summary>
        void Register(T obj, bool spawned);

        T Spawn(string name);

        void Unspawn(object target);

        void SetLocked(object target, bool locked);

        void SetPriority(object target, int priority);
    }

    /// <summary>
    /// 对象池管理：建池，并按各池的自动释放间隔释放过期或超出容量的闲置对象。
    /// </summary>
    public sealed class ObjectPoolComponent : LQComponent
    {
        private readonly List<IPool> m_ObjectPools = new List<IPool>();

        public IObjectPool<T> CreateObjectPool<T>(string name, bool allowMultiSpawn, int capacity, int priority, float expireTime, float autoReleaseInterval) where T : ObjectBase
        {
            ObjectPool<T> objectPool = new ObjectPool<T>(allowMultiSpawn, capacity, priority, expireTime, autoReleaseInterval);
            m_ObjectPools.Add(objectPool);
            return objectPool;
        }

        private void Update()
        {
            foreach (IPool objectPool in m_ObjectPools)
            {
                // Unscaled time keeps pools expiring while Time.timeScale is 0.
                objectPool.Update(Time.unscaledDeltaTime);
            }
        }

        private interface IPool
        {
            void Update(float realElapseSeconds);
        }

        private sealed class PoolObject<T>
        {
            public T Object;
            /// <summary>
            /// The number of outstanding spawns; it can go above 1 only in pools that allow
            /// multi-spawn.
            /// </summary>
            public int SpawnCount;
            public bool Locked;
            public int Priority;
            public float LastUseTime;
        }

        private sealed class ObjectPool<T> : IObjectPool<T>, IPool where T : ObjectBase
        {
            private readonly List<PoolObject<T>> m_Objects = new List<PoolObject<T>>();
            private readonly bool m_AllowMultiSpawn;
            private readonly float m_ExpireTime;
            private readonly float m_AutoReleaseInterval;
            private int m_Capacity;
            /// <summary>
            /// Seconds gathered since the last automatic release.
            /// </summary>
            private float m_AutoReleaseTime;
            /// <summary>
            /// The pool's clock: the sum of all elapsed seconds since the pool was created.
            /// </summary>
            private float m_Time;

            public ObjectPool(bool allowMultiSpawn, int capacity, int priority, float expireTime, float autoReleaseInterval)
            {
                m_AllowMultiSpawn = allowMultiSpawn;
                m_Capacity = capacity;
                Priority = priority;
                m_ExpireTime = expireTime;
                m_AutoReleaseInterval = autoReleaseInterval;
            }

            public int Capacity
            {
                get
                {
                    return m_Capacity;
                }
                set
                {
                    m_Capacity = value;
                    // Setting the capacity releases at once. For example, lowering it from 10 to 6
                    // while holding 10 objects tries to drop 4 idle ones.
                    Release();
                }
            }

            public int Priority { get; set; }

            public void Register(T obj, bool spawned)
            {
                // The object is stamped with the current pool time, so it only counts as expired
                // at once if expireTime is 0 or less.
                m_Objects.Add(new PoolObject<T> { Object = obj, SpawnCount = spawned ? 1 : 0, LastUseTime = m_Time });
                if (m_Objects.Count > m_Capacity)
                {
                    Release();
                }
            }

            public T Spawn(string name)
            {
                foreach (PoolObject<T> o in m_Objects)
                {
                    // Takes the first match in registration order. Without multi-spawn, only
                    // objects with no outstanding spawn qualify.
                    if (o.Object.Name == name && (m_AllowMultiSpawn || o.SpawnCount == 0))
                    {
                        o.SpawnCount++;
                        o.LastUseTime = m_Time;
                        return o.Object;
                    }
                }
                // Returns null when no object has that name or every match is in use.
                return null;
            }

            public void Unspawn(object target)
            {
                PoolObject<T> o = Find(target);
                if (o == null)
                {
                    return;
                }
                o.SpawnCount--;
                o.LastUseTime = m_Time;
                // Only the capacity is checked here; expiry waits for the next automatic release.
                if (m_Objects.Count > m_Capacity)
                {
                    Release();
                }
            }

            public void SetLocked(object target, bool locked)
            {
                PoolObject<T> o = Find(target);
                if (o != null)
                {
                    o.Locked = locked;
                }
            }

            public void SetPriority(object target, int priority)
            {
                PoolObject<T> o = Find(target);
                if (o != null)
                {
                    o.Priority = priority;
                }
            }

            public void Update(float realElapseSeconds)
            {
                m_Time += realElapseSeconds;
                m_AutoReleaseTime += realElapseSeconds;
                // With an interval of 60, a release runs once 60 seconds have built up. The
                // counter is then reset to 0, so any overshoot is dropped.
                if (m_AutoReleaseTime < m_AutoReleaseInterval)
                {
                    return;
                }
                m_AutoReleaseTime = 0f;
                Release();
            }

            /// <summary>
            /// 释放过期的闲置对象；仍超出容量时按优先级、最久未用先释放。
            /// </summary>
            private void Release()
            {
                // Only idle, unlocked objects can be released. Spawned or locked objects stay, so
                // the pool can remain over capacity.
                List<PoolObject<T>> candidates = m_Objects.FindAll(o => o.SpawnCount <= 0 && !o.Locked);
                // Lower priority goes first; among equal priorities, the object used longest ago
                // goes first.
                candidates.Sort((a, b) => a.Priority != b.Priority ? a.Priority.CompareTo(b.Priority) : a.LastUseTime.CompareTo(b.LastUseTime));
                // With 12 objects and a capacity of 10, overCount is 2. The first two candidates
                // are removed whatever their age, and the rest only if they have expired.
                int overCount = m_Objects.Count - m_Capacity;
                foreach (PoolObject<T> o in candidates)
                {
                    if (overCount > 0 || m_Time - o.LastUseTime >= m_ExpireTime)
                    {
                        overCount--;
                        m_Objects.Remove(o);
                        o.Object.Release();
                    }
                }
            }

            private PoolObject<T> Find(object target)
            {
                // Uses reference equality and returns the first match, or null when the target is
                // unknown.
                return m_Objects.Find(o => o.Object.Target == target);
            }
        }
    }
}
