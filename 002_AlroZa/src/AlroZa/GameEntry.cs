/*
 * Keeps a static registry of framework components, at most one per exact type, which components
 * join on Awake through RegisterComponent. Each typed property looks up its component by runtime
 * type through GetComponent and gives null when none is registered. Shutdown calls ShutDown on
 * each remaining component and then empties the registry.
 */
using System;
using System.Collections.Generic;

namespace AlroZa
{
    /// <summary>
    /// 框架入口：各组件在 Awake 时登记到这里。
    /// </summary>
    public static class GameEntry
    {
        private static readonly List<LQComponent> s_Components = new List<LQComponent>();

        public static ResourceLoadComponent ResourceLoad
        {
            get { return (ResourceLoadComponent)GetComponent(typeof(ResourceLoadComponent)); }
        }

        public static EntityComponent Entity
        {
            get { return (EntityComponent)GetComponent(typeof(EntityComponent)); }
        }

        public static ObjectPoolComponent ObjectPool
        {
            get { return (ObjectPoolComponent)GetComponent(typeof(ObjectPoolComponent)); }
        }

        public static DownloadComponent Download
        {
            get { return (DownloadComponent)GetComponent(typeof(DownloadComponent)); }
        }

        public static WebRequestComponent WebRequest
        {
            get { return (WebRequestComponent)GetComponent(typeof(WebRequestComponent)); }
        }

        public static TimerComponent Timer
        {
            get { return (TimerComponent)GetComponent(typeof(TimerComponent)); }
        }

        public static EventComponent Event
        {
            get { return (EventComponent)GetComponent(typeof(EventComponent)); }
        }

        public static WebTextureComponent WebTexture
        {
            get { return (WebTextureComponent)GetComponent(typeof(WebTextureComponent)); }
        }

        /// <summary>
        /// 取得已登记的组件；已销毁的组件不算。
        /// </summary>
        public static LQComponent GetComponent(Type componentType)
        {
            // UnityEngine.Object's equality treats destroyed components as null, so they are
            // pruned before every lookup.
            s_Components.RemoveAll(c => c == null);
            foreach (LQComponent component in s_Components)
            {
                // Exact type match: a subclass of the requested type is not found.
                if (component.GetType() == componentType)
                {
                    return component;
                }
            }
            return null;
        }

        /// <summary>
        /// 关闭全部组件并清空登记。
        /// </summary>
        public static void Shutdown()
        {
            // Loops over a copy of the list so a component's ShutDown cannot disturb the
            // iteration.
            foreach (LQComponent component in s_Components.ToArray())
            {
                if (component != null)
                {
                    component.ShutDown();
                }
            }
            s_Components.Clear();
        }

        /// <summary>
        /// A second component of a type already registered is logged as an error and ignored,
        /// keeping the first one; because destroyed ones are pruned first, a destroyed component's
        /// type can be registered again.
        /// </summary>
        internal static void RegisterComponent(LQComponent component)
        {
            if (GetComponent(component.GetType()) != null)
            {
                UnityEngine.Debug.LogError("Game Framework component type " + component.GetType().FullName + " is already exist.");
                return;
            }
            s_Components.Add(component);
        }
    }
}
