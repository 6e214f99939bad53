/*
 * Holds the small records passed along while entities are loaded and shown. EntityInstanceObject
 * wraps an instantiated GameObject as an object-pool entry and destroys it on release.
 * LoadingEntityInfo, LoadEntityInfo and ShowEntityInfo implement IReference: the first two have a
 * Create that takes an instance from ReferencePool and fills it, and each Clear resets every
 * property so a reused instance carries nothing over from its last use.
 */
using System;
using UnityEngine;
using EntityGroup = AlroZa.EntityComponent.EntityGroup;

namespace AlroZa
{
    /// <summary>
    /// 对象池里的实体实例（Target 为实例化出的 GameObject）；释放时销毁它。
    /// </summary>
    public sealed class EntityInstanceObject : ObjectBase
    {
        private EntityInstanceObject(string name, GameObject go)
            : base(name, go)
        {
        }

        /// <summary>
        /// Passes the name and GameObject to the ObjectBase constructor, which makes the GameObject
        /// the Target that Release destroys.
        /// </summary>
        public static EntityInstanceObject Create(string name, GameObject go, AssetBundle ab)
        {
            return new EntityInstanceObject(name, go);
        }

        /// <summary>
        /// Destroys only when Target is a GameObject; any other target is left as it is.
        /// </summary>
        public override void Release()
        {
            GameObject go = Target as GameObject;
            if (go != null)
            {
                UnityEngine.Object.Destroy(go);
            }
        }
    }

    /// <summary>
    /// 正在加载的实体。
    /// </summary>
    public sealed class LoadingEntityInfo : IReference
    {
        public int SerialId { get; private set; }

        public int EntityId { get; private set; }

        public string EntityGroupName { get; private set; }

        /// <summary>
        /// Takes a pooled instance rather than allocating one, then fills all three values as
        /// given.
        /// </summary>
        public static LoadingEntityInfo Create(int serialId, int entityId, string entityGroupName)
        {
            LoadingEntityInfo info = ReferencePool.Acquire<LoadingEntityInfo>();
            info.SerialId = serialId;
            info.EntityId = entityId;
            info.EntityGroupName = entityGroupName;
            return info;
        }

        /// <summary>
        /// Returns the record to its default values.
        /// </summary>
        public void Clear()
        {
            SerialId = 0;
            EntityId = 0;
            EntityGroupName = null;
        }
    }

    /// <summary>
    /// 随实体资源加载传递的数据。
    /// </summary>
    public sealed class LoadEntityInfo : IReference
    {
        public int SerialId { get; private set; }

        public int EntityId { get; private set; }

        public string AssetBundleName { get; private set; }

        public string PrefabName { get; private set; }

        public string FileName { get; private set; }

        public EntityGroup EntityGroup { get; private set; }

        public Action<GameObject, object> Handler { get; private set; }

        public object UserData { get; private set; }

        /// <summary>
        /// Fills every property of a pooled instance, including the callback and the caller's data,
        /// which travel with the asset load.
        /// </summary>
        public static LoadEntityInfo Create(int serialId, int entityId, string abName, string prefabName, string fileName, EntityGroup entityGroup, Action<GameObject, object> handler, object userData)
        {
            LoadEntityInfo info = ReferencePool.Acquire<LoadEntityInfo>();
            info.SerialId = serialId;
            info.EntityId = entityId;
            info.AssetBundleName = abName;
            info.PrefabName = prefabName;
            info.FileName = fileName;
            info.EntityGroup = entityGroup;
            info.Handler = handler;
            info.UserData = userData;
            return info;
        }

        /// <summary>
        /// Nulls the group, handler and user data, so a pooled instance no longer refers to them.
        /// </summary>
        public void Clear()
        {
            SerialId = 0;
            EntityId = 0;
            AssetBundleName = null;
            PrefabName = null;
            FileName = null;
            EntityGroup = null;
            Handler = null;
            UserData = null;
        }
    }

    /// <summary>
    /// 等待显示的实体。
    /// </summary>
    public sealed class ShowEntityInfo : IReference
    {
        public int EntityId { get; private set; }

        public string AbName { get; private set; }

        public string PrefabName { get; private set; }

        public string FileName { get; private set; }

        public EntityGroup EntityGroup { get; private set; }

        public Action<GameObject, object> Handler { get; private set; }

        public object EntityFormInstance { get; private set; }

        public bool IsNewInstance { get; private set; }

        public object UserData { get; private set; }

        /// <summary>
        /// Resets all nine properties, including IsNewInstance to false.
        /// </summary>
        public void Clear()
        {
            EntityId = 0;
            AbName = null;
            PrefabName = null;
            FileName = null;
            EntityGroup = null;
            Handler = null;
            EntityFormInstance = null;
            IsNewInstance = false;
            UserData = null;
        }
    }
}
