/*
 * Defines the contract for entities and their groups, and a MonoBehaviour that implements the
 * entity side. Entity stores the id, asset name and group given to OnInit, shows and hides itself
 * by switching its GameObject on and off, and when detached moves itself back under its group's
 * GameObject.
 */
using UnityEngine;

namespace AlroZa
{
    /// <summary>
    /// 实体。
    /// </summary>
    public interface IEntity
    {
        int Id { get; }

        string EntityAssetName { get; }

        object Handle { get; }

        IEntityGroup EntityGroup { get; }

        void OnShow(object userData);

        void OnHide(bool isShutdown, object userData);

        void OnRecycle();

        void OnUpdate(float elapseSeconds, float realElapseSeconds);

        void OnDetachFrom();
    }

    /// <summary>
    /// 实体组。
    /// </summary>
    public interface IEntityGroup
    {
        string Name { get; }

        object Handle { get; }
    }

    /// <summary>
    /// 挂在每个实体实例上，记录编号、资源名、所属实体组，显示时激活、隐藏时失活。
    /// </summary>
    public class Entity : MonoBehaviour, IEntity
    {
        private int m_Id;
        private string m_EntityAssetName;
        private IEntityGroup m_EntityGroup;
        /// <summary>
        /// Filled on the first read of CachedTransform and reused afterwards.
        /// </summary>
        private Transform m_CachedTransform;

        public int Id
        {
            get { return m_Id; }
        }

        public string EntityAssetName
        {
            get { return m_EntityAssetName; }
        }

        public IEntityGroup EntityGroup
        {
            get { return m_EntityGroup; }
        }

        /// <summary>
        /// The entity's GameObject itself.
        /// </summary>
        public object Handle
        {
            get { return gameObject; }
        }

        public Transform CachedTransform
        {
            get
            {
                if (m_CachedTransform == null)
                {
                    m_CachedTransform = transform;
                }
                return m_CachedTransform;
            }
        }

        /// <summary>
        /// Stores only the three identifying values; isNewInstance and userData are not kept.
        /// </summary>
        public void OnInit(int entityId, string entityAssetName, IEntityGroup entityGroup, bool isNewInstance, object userData)
        {
            m_Id = entityId;
            m_EntityAssetName = entityAssetName;
            m_EntityGroup = entityGroup;
        }

        /// <summary>
        /// Resets only the id; the asset name and group keep their values until the next OnInit.
        /// </summary>
        public void OnRecycle()
        {
            m_Id = 0;
        }

        public void OnShow(object userData)
        {
            gameObject.SetActive(true);
        }

        public void OnHide(bool isShutdown, object userData)
        {
            gameObject.SetActive(false);
        }

        public void OnUpdate(float elapseSeconds, float realElapseSeconds)
        {
        }

        /// <summary>
        /// 从父实体解除后回到所属实体组下。
        /// </summary>
        public void OnDetachFrom()
        {
            // Needs OnInit to have set a group; if the group's Handle is not a GameObject, the
            // cast gives null and the transform is left where it is.
            GameObject groupGameObject = m_EntityGroup.Handle as GameObject;
            if (groupGameObject != null)
            {
                CachedTransform.SetParent(groupGameObject.transform);
            }
        }
    }
}
