/*
 * Base class for framework components: each registers with GameEntry in Awake, so overrides must
 * call base.Awake.
 */
using UnityEngine;

namespace AlroZa
{
    /// <summary>
    /// 框架组件基类：醒来时登记到 GameEntry。
    /// </summary>
    public abstract class LQComponent : MonoBehaviour
    {
        protected virtual void Awake()
        {
            GameEntry.RegisterComponent(this);
        }

        public virtual void ShutDown()
        {
        }
    }
}
