/*
 * Dispatches game events synchronously by integer id, keeping one combined multicast delegate per
 * id.
 */
using System;
using System.Collections.Generic;

namespace AlroZa
{
    /// <summary>
    /// 游戏事件参数基类。
    /// </summary>
    public abstract class GameEventArgs : EventArgs
    {
        public abstract int Id { get; }
    }

    /// <summary>
    /// 游戏事件：按事件编号订阅、派发。
    /// </summary>
    public sealed class EventComponent : LQComponent
    {
        private readonly Dictionary<int, EventHandler<GameEventArgs>> m_Handlers = new Dictionary<int, EventHandler<GameEventArgs>>();

        public void Subscribe(int id, EventHandler<GameEventArgs> handler)
        {
            EventHandler<GameEventArgs> handlers;
            m_Handlers.TryGetValue(id, out handlers);
            // An unknown id gives null, and null plus the handler is just the handler; subscribing
            // the same handler twice makes it run twice per Fire.
            m_Handlers[id] = handlers + handler;
        }

        public void Unsubscribe(int id, EventHandler<GameEventArgs> handler)
        {
            EventHandler<GameEventArgs> handlers;
            if (m_Handlers.TryGetValue(id, out handlers))
            {
                // Removes one occurrence; removing the last one leaves a null entry that Fire
                // skips.
                m_Handlers[id] = handlers - handler;
            }
        }

        /// <summary>
        /// 立即派发给订阅了 e.Id 的处理函数。
        /// </summary>
        public void Fire(object sender, GameEventArgs e)
        {
            EventHandler<GameEventArgs> handlers;
            if (m_Handlers.TryGetValue(e.Id, out handlers) && handlers != null)
            {
                // Handlers run on the caller's thread in subscription order; an exception in one
                // stops the rest.
                handlers(sender, e);
            }
        }
    }
}
