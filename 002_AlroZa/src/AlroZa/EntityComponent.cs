/*
 * Manages Unity GameObject instances in named groups. A request either reuses an instance spawned
 * from the group's object pool or loads the prefab from an asset bundle, asynchronously (through
 * resource-load callbacks and a coroutine) or synchronously. The instance is then wrapped in an
 * Entity registered under an integer id. Ids come from a static counter and are returned at once,
 * so callers can hide or toggle an entity while it is still loading. Pending loads are tracked by
 * id plus a separate load serial, and cancelling records the serial so the late callback or
 * coroutine discards or immediately hides the result. Hiding cascades to attached children,
 * removes the entity from its group and id table, and queues its record so the next Update
 * recycles the instance into the pool.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace AlroZa
{
    [DisallowMultipleComponent]
    public sealed class EntityComponent : LQComponent
    {
        /// <summary>
        /// Parent Transform for every group GameObject created in Start and AddEntityGroupForLua.
        /// </summary>
        [SerializeField] Transform m_RootInstance = null;

        /// <summary>
        /// One named group: an object pool of reusable instances keyed by instance name, a linked
        /// list of currently shown entities that Update ticks in insertion order, and the
        /// GameObject under which CreateEntity parents the group's entities.
        /// </summary>
        public sealed class EntityGroup : IEntityGroup
        {
            private readonly string m_Name;
            private readonly IObjectPool<EntityInstanceObject> m_InstancePool;
            private readonly LinkedList<IEntity> m_Entities;
            private readonly GameObject m_entityGroupGameObject;
            /// <summary>
            /// Holds the node after the one being updated while Update runs, so RemoveEntity can
            /// step past an entity removed during an OnUpdate; null outside Update.
            /// </summary>
            private LinkedListNode<IEntity> m_CachedNode;

            public EntityGroup(string name, int instanceCapacity, int instancePriority,
                float instanceExpireTime, float autoReleaseInterval, GameObject entityGroupGameObject)
            {
                m_Name = name;

                // A negative interval is mapped to float.MaxValue, e.g. -1 becomes float.MaxValue,
                // so the pool's auto release effectively never comes due; zero is passed through
                // unchanged.
                if (autoReleaseInterval < 0f)
                {
                    autoReleaseInterval = float.MaxValue;
                }

                // The pool is named after the group, e.g. group "Monster" gives "Entity Pool
                // Monster"; the remaining settings are handed straight to the pool factory.
                m_InstancePool = GameEntry.ObjectPool.CreateObjectPool<EntityInstanceObject>("Entity Pool " + name,
                    false, instanceCapacity, instancePriority, instanceExpireTime, autoReleaseInterval);

                m_Entities = new LinkedList<IEntity>();

                m_CachedNode = null;
                m_entityGroupGameObject = entityGroupGameObject;
            }

            /// <summary>
            /// 获取实体组名称。
            /// </summary>
            public string Name
            {
                get
                {
                    return m_Name;
                }
            }
          
            /// <summary>
            /// 获取实体组中实体数量。
            /// </summary>
            public int EntityCount
            {
                get
                {
                    return m_Entities.Count;
                }
            }

            /// <summary>
            /// 获取实体组辅助器。
            /// </summary>
            public object Handle
            {
                get
                {
                    // Exposed as object; CreateEntity casts it back to GameObject and refuses to
                    // build an entity when the cast yields null.
                    return m_entityGroupGameObject;
                }
            }

            /// <summary>
            /// 获取或设置实体实例对象池的容量。
            /// </summary>
            public int InstanceCapacity
            {
                get
                {
                    return m_InstancePool.Capacity;
                }
                set
                {
                    // Forwards to the pool; the group keeps no copy of the capacity.
                    m_InstancePool.Capacity = value;
                }
            }

            /// <summary>
            /// 获取或设置实体实例对象池对象的优先级。
            /// </summary>
            public int InstancePriority
            {
                get
                {
                    return m_InstancePool.Priority;
                }
                set
                {
                    m_InstancePool.Priority = value;
                }
            }

            /// <summary>
            /// 实体组轮询。
            /// </summary>
            /// <param name="elapseSeconds">逻辑流逝时间，以秒为单位。</param>
            /// <param name="realElapseSeconds">真实流逝时间，以秒为单位。</param>
            public void Update(float elapseSeconds, float realElapseSeconds)
            {
                // Reads the next node before calling OnUpdate and resumes from m_CachedNode
                // afterwards, so an entity that removes itself or its successor during its update
                // does not break the walk, because RemoveEntity advances m_CachedNode when the
                // removed entity is the one about to be visited.
                LinkedListNode<IEntity> current = m_Entities.First;
                while (current != null)
                {
                    m_CachedNode = current.Next;
                    current.Value.OnUpdate(elapseSeconds, realElapseSeconds);
                    current = m_CachedNode;
                    m_CachedNode = null;
                }
            }

            /// <summary>
            /// 是否存在实体。
            /// </summary>
            /// <param name="entityId">实体编号。</param>
            /// <returns>是否存在实体。</returns>
            public bool HasEntity(int entityId)
            {
                // Linear scan, so the cost grows with EntityCount; the first entity with the id
                // wins.
                foreach (IEntity entity in m_Entities)
                {
                    if (entity.Id == entityId)
                    {
                        return true;
                    }
                }

                return false;
            }


            /// <summary>
            /// 获取实体。
            /// </summary>
            /// <param name="entityId">实体编号。</param>
            /// <returns>要获取的实体。</returns>
            public IEntity GetEntity(int entityId)
            {
                // Same linear scan as HasEntity; null when no entity carries the id.
                foreach (IEntity entity in m_Entities)
                {
                    if (entity.Id == entityId)
                    {
                        return entity;
                    }
                }

                return null;
            }


            /// <summary>
            /// 增加实体。
            /// </summary>
            /// <param name="entity">实体。</param>
            public void AddEntity(IEntity entity)
            {
                // Appends, so newly shown entities are ticked after older ones within a frame.
                m_Entities.AddLast(entity);
            }

            /// <summary>
            /// 移除实体。
            /// </summary>
            /// <param name="entity">实体。</param>
            public void RemoveEntity(IEntity entity)
            {
                // If the entity being removed is the next one Update would visit, skip ahead to
                // its successor so Update never resumes from a node that has left the list.
                if (m_CachedNode != null && m_CachedNode.Value == entity)
                {
                    m_CachedNode = m_CachedNode.Next;
                }

                // LinkedList.Remove returns false when the entity is not in the list; that case
                // only logs and nothing is thrown.
                if (!m_Entities.Remove(entity))
                {
                    Debug.LogError(string.Format("remove entity failed {0}", entity.EntityAssetName));
                }
            }

            public void RegisterEntityInstanceObject(EntityInstanceObject obj, bool spawned)
            {
                // Both load paths register a freshly instantiated object with spawned set to true
                // right before building an entity on it.
                m_InstancePool.Register(obj, spawned);
            }

            public EntityInstanceObject SpawnEntityInstanceObject(string name)
            {
                // Returns null when the pool has no available instance under the name; ShowEntity
                // and ShowEntitySync treat null as not loaded and fall back to loading. The name
                // is abName + "_" + prefabName, e.g. "units_Hero", and must match the name given
                // to EntityInstanceObject.Create.
                return  m_InstancePool.Spawn(name);
            }

            public void UnspawnEntity(IEntity entity)
            {
                // Hands the entity's Handle back to the pool; the component's Update calls this
                // only after OnRecycle, on the frame after the hide.
                m_InstancePool.Unspawn(entity.Handle);
            }

            public void SetEntityInstanceLocked(object entityInstance, bool locked)
            {
                // Locking and priority are addressed by the instance object, not by the entity.
                m_InstancePool.SetLocked(entityInstance, locked);
            }

            public void SetEntityInstancePriority(object entityInstance, int priority)
            {
                m_InstancePool.SetPriority(entityInstance, priority);
            }
		}

        /// <summary>
        /// 实体组。
        /// </summary>
        [Serializable]
        private sealed class EntityGroupForEditor
        {
            /// <summary>
            /// Inspector settings for one group, read only by Start; defaults are a capacity of 10
            /// and zero priority, expire time and auto release interval.
            /// </summary>
            [SerializeField]
            private String m_Name = null;

            [SerializeField]
            private int m_InstanceCapacity = 10;

            [SerializeField]
            private int m_InstancePriority = 0;

            [SerializeField]
            private float m_InstanceExpireTime = 0f;

            [SerializeField]
            private float m_AutoReleaseInterval = 0f;

            public string Name
            {
                get
                {
                    return m_Name;
                }
            }

            public int InstanceCapacity
            {
                get
                {
                    return m_InstanceCapacity;
                }
            }

            public int InstancePriority
            {
                get
                {
                    return m_InstancePriority;
                }
            }

            public float InstanceExpireTime
            {
                get
                {
                    return m_InstanceExpireTime;
                }
            }

            public float AutoReleaseInterval
            {
                get
                {
                    return m_AutoReleaseInterval;
                }
            }
        }

        /// <summary>
        /// Start turns each entry into a group; an entry whose name is already registered is
        /// skipped, so for duplicate names the first entry wins. It must be assigned, since Start
        /// reads its Length directly.
        /// </summary>
        [SerializeField]
        private EntityGroupForEditor[] m_EntityGroupForEditor = null;

        /// <summary>
        /// Group name to group; names stay unique because both add paths check HasEntityGroup
        /// first.
        /// </summary>
        private Dictionary<string, EntityGroup> m_EntityGroup = null;

        /// <summary>
        /// Shown entities keyed by entity id; CreateEntity adds, InternalHideEntity removes and
        /// queues the record for recycling.
        /// </summary>
        private Dictionary<Int32, EntityInfo> m_EntityInfos = null;
        /// <summary>
        /// Activity state requested through ActiveEntity while an entity is still loading, applied
        /// in LoadOverAndShow; HideEntity drops it.
        /// </summary>
        private Dictionary<int, bool> m_EntityIsActiveInfos = null;
        /// <summary>
        /// Built in Awake from the three load callbacks and passed with every asynchronous
        /// LoadEntity request.
        /// </summary>
        private LoadAssetBundleCallbacks m_LoadAssetBundleCallbacks;

        /// <summary>
        /// Load serial counter, pre-incremented so the first load gets 1. It is separate from the
        /// entity id so a cancelled load is still recognised by the callback that arrives after the
        /// id's tracking entry has been removed.
        /// </summary>
        private int m_SerialId;
        private bool m_IsShutDown;

        /// <summary>
        /// Static and post-incremented, so the first id handed out is 1; 0 is returned on failure
        /// and rejected by HideEntity.
        /// </summary>
        private static int s_EntityId = 1;

        //正在加载的
        private Dictionary<int, LoadingEntityInfo> m_EntityLoading = null;
        /// <summary>
        /// Serial ids of loads cancelled before they finished; the success callback or the prefab
        /// coroutine removes a serial once it sees it.
        /// </summary>
        private HashSet<Int32> m_ToCloseLoadingEntity = null;

        //包括已经加载的以及正在加载的
        private Queue<EntityInfo> m_RecycleQueue = null;
        /// <summary>
        /// Pending show requests that Update replays through InternalShowEntity, releasing each
        /// record afterwards.
        /// </summary>
        private Queue<ShowEntityInfo> m_ShowQueue = null;

        protected override void Awake()
        {
            base.Awake();

            // All tables are created here, so the other methods rely on Awake having run before
            // them.
            m_LoadAssetBundleCallbacks = new LoadAssetBundleCallbacks(
                LoadEntitySuccessCallback,
                LoadEntityFailureCallback,
                LoadEntityUpdateCallback);

            m_EntityGroup = new Dictionary<string, EntityGroup>();
            m_SerialId = 0;
            m_EntityLoading = new Dictionary<int, LoadingEntityInfo>();
            m_EntityInfos = new Dictionary<Int32, EntityInfo>();
            m_EntityIsActiveInfos = new Dictionary<int, bool>();
            m_RecycleQueue = new Queue<EntityInfo>();
            m_ShowQueue = new Queue<ShowEntityInfo>();
            m_ToCloseLoadingEntity = new HashSet<Int32>();

        }

        private void Start()
        {
            // Runs after Awake, so the tables exist; each configured group gets its own GameObject
            // under m_RootInstance before being registered.
            for (int i = 0; i < m_EntityGroupForEditor.Length; i++)
            {
                if (HasEntityGroup(m_EntityGroupForEditor[i].Name))
                {
                    continue;
                }

                GameObject entityGroup = new GameObject();
				entityGroup.name = string.Format("Entity GROUP - {0}", m_EntityGroupForEditor[i].Name);
				entityGroup.transform.SetParent(m_RootInstance);
                // Scale is reset after parenting because SetParent keeps world scale and may leave
                // a compensating local scale; with one, group children inherit only the root's
                // scale.
                entityGroup.transform.localScale = Vector3.one;
                if (!AddEntityGroup(
                        m_EntityGroupForEditor[i].Name,
                        m_EntityGroupForEditor[i].InstanceCapacity,
                        m_EntityGroupForEditor[i].InstancePriority,
                        m_EntityGroupForEditor[i].InstanceExpireTime,
                        m_EntityGroupForEditor[i].AutoReleaseInterval,
                        entityGroup
                ))
                {
                    Debug.LogError("add ui group failure");
                }
            }
        }

        public override void ShutDown()
        {
            // Forgets groups, pending loads, cancelled serials and both queues without calling any
            // entity hooks.
            m_EntityGroup.Clear();
            m_ToCloseLoadingEntity.Clear();
            m_EntityLoading.Clear();
            //协程不会被清
            m_RecycleQueue.Clear();
            m_ShowQueue.Clear();

        }

        private void Update()
        {
            // Drains the recycle queue first: each entity hidden since the last frame gets
            // OnRecycle, its instance goes back to its group's pool and its EntityInfo returns to
            // ReferencePool. The group is read from the entity, so it must still be set after
            // OnHide.
            while (m_RecycleQueue.Count > 0)
            {
                var entityInfo = m_RecycleQueue.Dequeue();

                IEntity entity = entityInfo.Entity;
                var entityGroup = entity.EntityGroup as EntityGroup;

                entity.OnRecycle();

                entityGroup.UnspawnEntity(entity);

                ReferencePool.Release(entityInfo);
            }
            // Queued shows run before the group tick, so entities shown here get their first
            // OnUpdate in this same Update, with scaled and unscaled frame time.
            while (m_ShowQueue.Count > 0)
            {
                var info= m_ShowQueue.Dequeue();
                InternalShowEntity(info.EntityId, info.AbName, info.PrefabName, info.FileName, info.EntityGroup, info.Handler, info.EntityFormInstance, info.IsNewInstance, info.UserData);

                ReferencePool.Release(info);
            }

            foreach (var item in m_EntityGroup)
            {
                EntityGroup entityGroup = item.Value;
                entityGroup.Update(Time.deltaTime, Time.unscaledDeltaTime);
            }
        }

        /// <summary>
        /// 显示实体。
        /// </summary>
        /// <param name="fileName">准备显示的实体资源名称。</param>
        /// <param name="entityGroupName">准备显示的实体所在的对象池。</param>
        /// <param name="handler">实体资源</param>
        /// <param name="userData">用户自定义数据。</param>
        /// <returns>实体的序列编号。</returns>
        public int ShowEntity(string fileName, string entityGroupName, Action<GameObject, object> handler, object userData = null)
        {
            // The prefab name is the file name without extension, e.g. "Assets/Units/Hero.prefab"
            // gives "Hero"; the bundle name comes from PathUtils. If GetFileNameWithoutExtension
            // throws, prefabName stays empty and the method returns 0, the failure id.
            String abName = PathUtils.PathToBundleName(fileName);
            String prefabName = "";
            try
            {
                prefabName = Path.GetFileNameWithoutExtension(fileName);
            }
            catch (Exception e)
            {
                Debug.LogError("GetFileNameWithoutExtension error:   " + e.Message);
            }
        
            if(string.IsNullOrEmpty(prefabName))
            {
                return 0;
            } 
            return ShowEntity(abName, prefabName, fileName, entityGroupName, handler, userData);
        }

        [LuaInterface.NoToLua]
        private int ShowEntity(string abName, string prefabName, string fileName, string entityGroupName, Action<GameObject, object> handler, object userData = null)
        {
            // The id is taken before the group check, so a failed call still consumes one.
            int entityId = s_EntityId++;

            EntityGroup entityGroup = (EntityGroup) GameEntry.Entity.GetEntityGroup(entityGroupName);
            if (entityGroup == null)
            {
                Debug.LogError("entityGroup == null");
                return 0;
            }
            //是否已经加载过该实例
            var instanceObject = entityGroup.SpawnEntityInstanceObject(abName + "_" + prefabName);
            // No pooled instance: a LoadingEntityInfo is tracked under the entity id, and a
            // LoadEntityInfo carrying everything needed to build the entity travels with the load
            // request to the success callback.
            if (instanceObject == null)
            {
                //还未加载过
                int serialId = ++m_SerialId;

                m_EntityLoading.Add(entityId, LoadingEntityInfo.Create(serialId, entityId, entityGroupName));
                if (!AppConst.DebugMode)
                {
                    GameEntry.ResourceLoad.LoadEntity(abName, prefabName, m_LoadAssetBundleCallbacks, LoadEntityInfo.Create(serialId, entityId, abName, prefabName, fileName, entityGroup, handler, userData));
                }
            }
            else
            {
                // Pooled instance: isNewInstance is false so OnInit can tell a reused instance
                // from a fresh one, and the entity is shown before this method returns.
                InternalShowEntity(entityId, abName, prefabName, fileName, entityGroup, handler, instanceObject.Target, false, userData);
            }

            // Returned even while the load is pending, so callers can pass it to HideEntity or
            // ActiveEntity before the entity exists.
            return entityId;
        }

        IEnumerator StepLoadEnd(Action<GameObject, object> handler, UnityEngine.Object obj, string abName, string prefabName, string fileName, EntityGroup entityGroup, int entityId, int serialId, object userData)
        {
            yield return null;
            //是否已经关闭
            if (m_ToCloseLoadingEntity.Contains(serialId))
            {
                Debug.Log("ToCloseLoadingEntity : " + prefabName);

                m_ToCloseLoadingEntity.Remove(serialId);
                yield break;
            }

            LoadingEntityInfo loadingEntityInfo;
            if (m_EntityLoading.TryGetValue(entityId, out loadingEntityInfo))
            {
                ReferencePool.Release(loadingEntityInfo);
                m_EntityLoading.Remove(entityId);
            }

            var go = UnityEngine.Object.Instantiate(obj) as GameObject;
            var eio = EntityInstanceObject.Create(abName + "_" + prefabName, go, null);
            entityGroup.RegisterEntityInstanceObject(eio, true);

            InternalShowEntity(entityId, abName, prefabName, fileName, entityGroup, handler, eio.Target, true, userData);

        }


        /// <summary>
        /// 同步显示
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="entityGroupName"></param>
        public UnityEngine.GameObject ShowEntitySync(string fileName, string entityGroupName)
        {
            // Same naming rules and id allocation as ShowEntity, but a missing instance is loaded
            // on the spot: the bundle is loaded synchronously, its reference count raised by one,
            // the prefab instantiated, registered in the pool and shown without a handler.
            String abName = PathUtils.PathToBundleName(fileName);
            String prefabName = "";
            try
            {
                prefabName = Path.GetFileNameWithoutExtension(fileName);
            }
            catch (Exception e)
            {
                Debug.LogError("GetFileNameWithoutExtension error:   " + e.Message);
            }

            if (string.IsNullOrEmpty(prefabName))
            {
                return null;
            } 

            int entityId = s_EntityId++;
            EntityGroup entityGroup = (EntityGroup) GameEntry.Entity.GetEntityGroup(entityGroupName);
            if (entityGroup == null)
            {
                Debug.LogError("entityGroup == null");
                return null;
            }

            //是否已经加载过该实例
            var instanceObject = entityGroup.SpawnEntityInstanceObject(abName + "_" + prefabName);
            if (instanceObject == null)
            {
                //还未加载过
                if (!AppConst.DebugMode)
                {
                    var ab = GameEntry.ResourceLoad.LoadAssetBundleSync(fileName);

                    // A failed bundle load returns null after the id has already been consumed.
                    if (ab == null)
                    {
                        return null;
                    }

                    AssetBundleCache.AddBundleRefCnt(abName, 1);

                    var go = UnityEngine.Object.Instantiate(ab.LoadAsset(prefabName)) as GameObject;
                    instanceObject = EntityInstanceObject.Create(abName + "_" + prefabName, go, ab);
                    entityGroup.RegisterEntityInstanceObject(instanceObject, true);

                    InternalShowEntity(entityId, abName, prefabName, fileName, entityGroup, null, instanceObject.Target, true, null);
                }
            }
            else
            {

                InternalShowEntity(entityId, abName, prefabName, fileName, entityGroup, null, instanceObject.Target, false, null);
            }
      

            // Returns the instance whether reused or new; in debug mode with no pooled instance
            // nothing is created and null is returned.
            return instanceObject == null ? null : instanceObject.Target as GameObject;
        }

        public GameObject ShowEntitySyncWithParent(String fileName, String entityGroupName, Transform parentGameObject)
        {
            var obj = ShowEntitySync(fileName, entityGroupName);
            // Parents with worldPositionStays false, so the instance keeps its local position,
            // rotation and scale relative to the new parent; nothing is reparented when either
            // side is null.
            if (obj != null && parentGameObject != null)
            {
                obj.transform.SetParent(parentGameObject, false);
            }
            return obj;
        }

        /// <summary>
        /// 绑定实体。
        /// </summary>
        /// <param name="childGameObject">绑定从实体。</param>
        /// <param name="parentGameObject">绑定主实体。</param>
        public void AttachEntity(GameObject childGameObject, GameObject parentGameObject)
        {
            // Unity's overloaded == also treats a destroyed GameObject as null, so a destroyed
            // parent takes this branch and the child is hidden instead of left unattached.
            if (parentGameObject == null)
            {
                Debug.Log("parentGameObject is already destroy when attachEntity : child is " + childGameObject.name);

                HideEntity(childGameObject);
                return;
            }

            AttachEntity(childGameObject, parentGameObject, parentGameObject.transform, null);
        }

        /// <summary>
        /// 绑定实体。
        /// </summary>
        /// <param name="childGameObject">绑定从实体。</param>
        /// <param name="parentGameObject">绑定主实体。</param>
        /// <param name="path">绑定主实体的路径</param>
        public void AttachEntity(GameObject childGameObject, GameObject parentGameObject, string path)
        {
            if (parentGameObject == null)
            {
                Debug.Log("parentGameObject is already destroy when attachEntity : child is " + childGameObject.name);

                HideEntity(childGameObject);
                return;
            }

            // Transform.Find resolves a slash-separated path below the parent, e.g. "Body/Hand"; a
            // miss only logs, and the child is neither attached nor hidden.
            Transform parentTransform = parentGameObject.transform.Find(path);
            
            if(parentTransform == null)
            {
                Debug.LogError("can't find object in parentEntity : " + parentGameObject.name + " , path is : " + path);
                return;
            }

            AttachEntity(childGameObject, parentGameObject, parentTransform, null);
        }

        /// <summary>
        /// 绑定实体。
        /// </summary>
        /// <param name="childGameObject">绑定从实体。</param>
        /// <param name="parentGameObject">绑定主实体。</param>
        /// <param name="parentTransform">绑定主实体的位置。</param>
        /// <param name="userData">用户自定义数据。</param>
        [LuaInterface.NoToLua]
        private void AttachEntity(GameObject childGameObject, GameObject parentGameObject, Transform parentTransform, object userData = null)
        {
            // Both objects must carry an Entity component; the Transform is reparented only after
            // the bookkeeping in the IEntity overload succeeds, with worldPositionStays false so
            // the child keeps its local offset at the mount point.
            Entity childEntity = childGameObject.GetComponent<Entity>();
            if (childEntity == null)
            {
                Debug.LogError("childEntity not contain a entity component : name is : " + childGameObject.name);
                return;
            }

            Entity parentEntity = parentGameObject.GetComponent<Entity>();
            if (parentEntity == null)
            {
                Debug.LogError("parentEntity not contain a entity component : name is : " + parentGameObject.name);
                return;
            }

            if (AttachEntity(childEntity, parentEntity, userData))
            {
                childGameObject.transform.SetParent(parentTransform, false);
            }
        }

        /// <summary>
        /// 绑定实体。
        /// </summary>
        /// <param name="childEntity">被绑定实体。</param>
        /// <param name="parentEntity">目标实体。</param>
        /// <param name="userData">用户自定义数据。</param>
        [LuaInterface.NoToLua]
        private bool AttachEntity(IEntity childEntity, IEntity parentEntity, object userData)
        {
            // Both entities must be registered in m_EntityInfos, i.e. shown rather than still
            // loading. Detaching first keeps a child to at most one parent, and AddChildEntity
            // ignores a child already listed.
            EntityInfo childEntityInfo = GetEntityInfo(childEntity.Id);
            if (childEntityInfo == null)
            {
                Debug.LogError("childEntityInfo == null");
                return false;
            }

            EntityInfo parentEntityInfo = GetEntityInfo(parentEntity.Id);
            if (parentEntityInfo == null)
            {
                Debug.LogError("parentEntityInfo == null");
                return false;
            }
            DetachEntity(childEntity, userData);
            childEntityInfo.ParentEntity = parentEntity;
            parentEntityInfo.AddChildEntity(childEntity);
            return true;
        }

        /// <summary>
        /// 解绑实体。
        /// </summary>
        /// <param name="childGameObject">解绑对象</param>
        public void DetachEntity(GameObject childGameObject)
        {
            // Detaching by GameObject also hides the child: after the links are cleared, it goes
            // through InternalHideEntity and is queued for recycling.
            Entity childEntity = childGameObject.GetComponent<Entity>();
            if(childEntity == null)
            {
                Debug.LogError("childEntity not contain a entity component : name is : " + childGameObject.name);
                return;
            }

            DetachEntity(childEntity, null);

            EntityInfo childEntityInfo = GetEntityInfo(childEntity.Id);
            if (childEntityInfo != null)
            {
                InternalHideEntity(childEntityInfo, null);
            }
        }

        /// <summary>
        /// 解绑实体。
        /// </summary>
        /// <param name="childEntity">被解绑实体。</param>
        /// <param name="userData">用户自定义数据。</param>
        [LuaInterface.NoToLua]
        public void DetachEntity(IEntity childEntity, object userData)
        {
            // An entity without a parent returns quietly; otherwise both sides' links are cleared
            // before OnDetachFrom, so the hook sees the entity already detached.
            EntityInfo childEntityInfo = GetEntityInfo(childEntity.Id);
            if (childEntityInfo == null)
            {
                Debug.LogError("childEntityInfo == null");
                return;
            }

            IEntity parentEntity = childEntityInfo.ParentEntity;
            if (parentEntity == null)
            {
                return;
            }

            EntityInfo parentEntityInfo = GetEntityInfo(parentEntity.Id);
            if (parentEntityInfo == null)
            {
                Debug.LogError("parentEntityInfo == null");
                return;
            }

            childEntityInfo.ParentEntity = null;
            parentEntityInfo.RemoveChildEntity(childEntity);

            childEntity.OnDetachFrom();
        }


        /// <summary>
        /// 隐藏实体。
        /// </summary>
        /// <param name="entityGameObject">实体对象。</param>
        public void HideEntity(GameObject entityGameObject, object userData = null)
        {
            // Resolves the Entity component and delegates to the id overload; a GameObject without
            // one only logs.
            Entity entity = entityGameObject.GetComponent<Entity>();
            if (entity == null)
            {
                Debug.LogError("entity == null : " + entityGameObject.name + " 没有添加组件，不影响，开发提示用");
                return;
            }
            HideEntity(entity.Id, userData);
        }

        /// <summary>
        /// 隐藏实体。
        /// </summary>
        /// <param name="entityId">实体编号。</param>
        public void HideEntity(int entityId, object userData = null)
        {
            // 0 is the id ShowEntity returns on failure.
            if (entityId == 0)
            {
                Debug.LogError("entityId == 0 : HideEntity失败，对应Entity不存在");
                return;
            }

            // A pending ActiveEntity request is dropped so it cannot be applied later.
            if (m_EntityIsActiveInfos.ContainsKey(entityId))
            {
                m_EntityIsActiveInfos.Remove(entityId);
            }

            // Still loading: the serial is marked for cancellation and the tracking entry
            // released, so the success callback or the prefab coroutine discards or immediately
            // hides the result. Nothing more happens here because no entity exists yet.
            if (m_EntityLoading.ContainsKey(entityId))
            {
				Debug.Log(string.Format("ToCloseLoadingEntity : {0} ", entityId));

                LoadingEntityInfo loadingEntityInfo = m_EntityLoading[entityId];
                m_ToCloseLoadingEntity.Add(loadingEntityInfo.SerialId);
                ReferencePool.Release(loadingEntityInfo);
                m_EntityLoading.Remove(entityId);

                return;
            }

            // Loaded entities are hidden now and recycled on the next Update.
            EntityInfo entityInfo = GetEntityInfo(entityId);
            if (entityInfo != null)
            {
                InternalHideEntity(entityInfo, userData);
            }
        }

        /// <summary>
        /// 是否是激活实体。
        /// </summary>
        /// <param name="entityId">实体编号。</param>
        /// <param name="isActive">是否激活。</param>
        public void ActiveEntity(int entityId, bool isActive)
        {
            // While loading, only the first requested state is kept and later calls are ignored
            // until LoadOverAndShow applies it. An id that is neither loading nor shown returns
            // after GetEntityInfo's warning.
            if (m_EntityLoading.ContainsKey(entityId))
            {
                if (m_EntityIsActiveInfos.ContainsKey(entityId))
                {
                    return;
                }

                m_EntityIsActiveInfos.Add(entityId, isActive);
                return;
            }

            EntityInfo entityInfo = GetEntityInfo(entityId);
            if (entityInfo == null)
            {
                return;
            }

            InternalSetEntityActive(entityInfo, isActive);
        }

        void InternalSetEntityActive(EntityInfo entityInfo, bool isActive)
        {
            IEntity entity = entityInfo.Entity;

            // Activation is expressed only through the entity's OnShow and OnHide hooks, with null
            // user data.
            if (isActive)
            {
                entity.OnShow(null);
            }
            else
            {
                entity.OnHide(false, null);
            }

        }


        /// <summary>
        /// 缺省隐藏全部实体。
        /// </summary>
        public void HideAllEntity(bool reLogin)
        {
            // On re-login the id table is emptied without calling any entity hooks; otherwise
            // every loaded entity outside the "scene" group is hidden and every pending load
            // cancelled.
            if (reLogin)
            {
                m_EntityInfos.Clear();
            }
            else
            {
                HideAllLoadedEntityWithoutGroupName("scene");
                HideAllLoadingEntity();
            }
        }

        public void HideAllEntityWithGroupName(string entityGroupName)
        {
            // InternalHideEntity removes entries from m_EntityInfos, and changing a Dictionary
            // during foreach throws, so the scan restarts after each hide; hidAny ends the loop
            // once no entry matches. Hiding a parent also hides its children, whatever group they
            // belong to.
            while(m_EntityInfos.Count > 0)
            {
                bool hidAny = false;
                foreach(var kp in m_EntityInfos)
                {
                    if (kp.Value.Entity.EntityGroup.Name.Equals(entityGroupName))
                    {
                        InternalHideEntity(kp.Value, null);
                        hidAny = true;
                        break;
                    }
                }

                if(!hidAny)
                {
                    break;
                }
            }

            //关闭加载的
            List<Int32> closedEntityIds = new List<int>();
            // Pending loads of the group are cancelled by serial and their records released during
            // the scan; their ids are removed afterwards because the dictionary cannot change
            // while it is enumerated.
            foreach(var loading in m_EntityLoading)
            {
                if (loading.Value.EntityGroupName.Equals(entityGroupName))
                {
                    m_ToCloseLoadingEntity.Add(loading.Value.SerialId);
                    closedEntityIds.Add(loading.Value.EntityId);
                    ReferencePool.Release(loading.Value);
                }
            }

            //移除已关闭的加载任务
            foreach(var entityId in closedEntityIds)
            {
                m_EntityLoading.Remove(entityId);
            }
        }

        /// <summary>
        /// 隐藏全部已加载且不属于指定组的实体。
        /// </summary>
        public void HideAllLoadedEntityWithoutGroupName(string entityGroupName)
        {
            // Same restart-after-each-hide scan as HideAllEntityWithGroupName with the test
            // inverted: everything outside the named group is hidden, along with the children of
            // each hidden entity.
            while(m_EntityInfos.Count > 0)
            {
                bool hidAny = false;
                foreach (KeyValuePair<int, EntityInfo> kp in m_EntityInfos)
                {
                    if(!kp.Value.Entity.EntityGroup.Name.Equals(entityGroupName))
                    {
                        InternalHideEntity(kp.Value, null);
                        hidAny = true;
                        break;
                    }
                }

                if(!hidAny)
                {
                    break;
                }
            }
        }
        
        /// <summary>
        /// 隐藏全部已加载的实体。
        /// </summary>
        public void HideAllLoadedEntity()
        {
            // Each pass hides the first entry, which removes at least that entry, so the loop ends
            // once the table is empty.
            while (m_EntityInfos.Count > 0)
            {
                foreach (KeyValuePair<int, EntityInfo> kp in m_EntityInfos)
                {
                    InternalHideEntity(kp.Value, null);
                    break;
                }
            }
        }

        /// <summary>
        /// 隐藏全部正在加载的实体。
        /// </summary>
        public void HideAllLoadingEntity()
        {
            // Every serial is marked so late callbacks discard their results; releasing during
            // enumeration does not alter the dictionary, which is cleared only afterwards.
            foreach (var kp in m_EntityLoading)
            {
                m_ToCloseLoadingEntity.Add(kp.Value.SerialId);
                ReferencePool.Release(kp.Value);
            }

            m_EntityLoading.Clear();
        }

        /// <summary>
        /// 获取实体组。
        /// </summary>
        /// <param name="entityGroupName">实体组名称。</param>
        /// <returns>要获取的实体组。</returns>
        public IEntityGroup GetEntityGroup(string entityGroupName)
        {
            // Null for an unknown name; callers cast the result to EntityGroup, which holds
            // because only EntityGroup instances are stored.
            EntityGroup entityGroup;
            if (m_EntityGroup.TryGetValue(entityGroupName, out entityGroup))
            {
                return entityGroup;
            }

            return null;
        }

        public bool AddEntityGroupForLua(string entityGroupName, int entityCapacity, int entityPriority,
            float entityExpireTime, float autoReleaseInterval)
        {
            // The duplicate check comes before the GameObject is created, so a rejected name
            // leaves no extra object; a negative autoReleaseInterval becomes float.MaxValue in the
            // EntityGroup constructor.
            if (HasEntityGroup(entityGroupName))
            {
                return false;
            }

            GameObject entityGroup = new GameObject();
            entityGroup.name = "Entity GROUP - " + entityGroupName;
            entityGroup.transform.SetParent(m_RootInstance);
            entityGroup.transform.localScale = Vector3.one;

            m_EntityGroup.Add(entityGroupName, new EntityGroup(entityGroupName, entityCapacity, entityPriority,
                entityExpireTime, autoReleaseInterval, entityGroup));

            return true;
        }
        
        private bool AddEntityGroup(string entityGroupName, int entityCapacity, int entityPriority, float entityExpireTime, float autoReleaseInterval, GameObject entityGroupGameObject)
        {
            // Used by Start with a GameObject already built; returns false on a duplicate name.
            if (HasEntityGroup(entityGroupName))
            {
                return false;
            }

            m_EntityGroup.Add(entityGroupName, new EntityGroup(entityGroupName, entityCapacity, entityPriority,
                entityExpireTime, autoReleaseInterval, entityGroupGameObject));

            return true;
        }

        private bool HasEntityGroup(string entityGroupName)
        {
            return m_EntityGroup.ContainsKey(entityGroupName);
        }

        private EntityInfo GetEntityInfo(int entityId)
        {
            // A miss logs a warning and returns null; each caller decides whether that is an
            // error.
            EntityInfo entityInfo = null;
            if (m_EntityInfos.TryGetValue(entityId, out entityInfo))
            {
                return entityInfo;
            }

            Debug.LogWarning(string.Format("no entityId {0} in entityInfos.", entityId));
            
            return null;
        }


        private void LoadEntitySuccessCallback(AssetBundle assetBundleObject, float costTime, object userData)
        {
            // userData is the LoadEntityInfo built in ShowEntity. If its serial was cancelled
            // while the bundle loaded, the serial is cleared and the info released without
            // instantiating anything; otherwise loading continues in a coroutine.
            LoadEntityInfo loadEntityInfo = userData as LoadEntityInfo;
            if (loadEntityInfo == null)
            {
                return;
            }

            if (m_ToCloseLoadingEntity.Contains(loadEntityInfo.SerialId))
            {
                Debug.Log("ToCloseLoadingEntity : " + loadEntityInfo.PrefabName);

                m_ToCloseLoadingEntity.Remove(loadEntityInfo.SerialId);
                ReferencePool.Release(loadEntityInfo);
                return;
            }

            LoadPrefabFromAssetBundle(assetBundleObject, loadEntityInfo);
        }

        private void LoadEntityFailureCallback(String assetBundleName, String errorMessage, object userData)
        {
        }

        private void LoadEntityUpdateCallback(String assetBundleName, float progress, object userData)
        {

        }

        private void LoadPrefabFromAssetBundle(AssetBundle ab, object param)
        {
            // The coroutine runs on this component, so it stops if the component's GameObject is
            // deactivated or destroyed.
            StartCoroutine(LoadPrefabFromAssetBundleAsync(ab, param));
        }

        IEnumerator LoadPrefabFromAssetBundleAsync(AssetBundle assetBundleObject, object userData)
        {
            LoadEntityInfo info = userData as LoadEntityInfo;
            if (info == null)
            {
                Debug.LogError("loadEntityInfo == null : AssetBundle name is " + assetBundleObject.name);
                 yield break;
            }

            // HideEntity may cancel the entity during this wait; its tracking entry is then
            // already gone and only the serial in m_ToCloseLoadingEntity records the cancellation.
            AssetBundleRequest assetRequest = assetBundleObject.LoadAssetAsync<GameObject>(info.PrefabName);
            yield return assetRequest;

            LoadingEntityInfo loadingEntityInfo;
            // The tracking entry is dropped once the asset request finishes, success or not, so
            // HideEntity no longer treats the id as loading.
            if (m_EntityLoading.TryGetValue(info.EntityId, out loadingEntityInfo))
            {
                ReferencePool.Release(loadingEntityInfo);
                m_EntityLoading.Remove(info.EntityId);
            }

            if (assetRequest.asset != null)
            {
                // The instance is created and registered even if the load was cancelled meanwhile,
                // so it still ends up in the pool for reuse.
                var go = UnityEngine.Object.Instantiate(assetRequest.asset) as GameObject;
                var eio = EntityInstanceObject.Create(info.AssetBundleName + "_" + info.PrefabName, go, assetBundleObject);
                info.EntityGroup.RegisterEntityInstanceObject(eio, true);

                //是否已经关闭
                if (m_ToCloseLoadingEntity.Contains(info.SerialId))
                {
                    Debug.Log("ToCloseLoadingEntity : " + info.PrefabName);
                    m_ToCloseLoadingEntity.Remove(info.SerialId);


                    //show之后立刻隐藏，以保证OnShow有被调用
                    var entity = CreateEntity(info.EntityId, info.AssetBundleName, info.PrefabName, info.FileName, info.EntityGroup, eio.Target, true, info.UserData);
                    // Cancelled during the asset load: the entity is built, so OnInit and OnShow
                    // run, then LoadOverAndHide hides it at once and the instance returns to the
                    // pool on the next Update.
                    if (entity != null)
                    {
                        LoadOverAndHide(info.EntityId, entity, userData);
                    }
                }
                else
                {
                    InternalShowEntity(info.EntityId, info.AssetBundleName, info.PrefabName, info.FileName, info.EntityGroup, info.Handler, eio.Target, true, info.UserData);
                }
            }
            else
            {
                // A missing asset creates nothing and runs no handler.
                Debug.LogError("assetRequest.asset == null, prefabName : " + info.PrefabName + " , assetbundle : " + info.AssetBundleName);
            }


            // Reached on both the success and the missing-asset path.
            ReferencePool.Release(info);
        }

        private void InternalShowEntity(int entityId, string abName, string prefabName, string fileName, EntityGroup entityGroup, Action<GameObject, object> handler, object entityFormInstance, bool isNewInstance, object userData = null)
        {
            // Shared last step for pooled, synchronous and asynchronous instances; the handler
            // runs only if CreateEntity succeeded.
            if (CreateEntity(entityId, abName, prefabName, fileName, entityGroup, entityFormInstance, isNewInstance, userData) != null)
            {
                LoadOverAndShow(entityId, handler, entityFormInstance, userData);
            }
        }

        Entity CreateEntity(int entityId, string abName, string prefabName, string fileName, EntityGroup entityGroup, object entityFormInstance, bool isNewInstance, object userData = null)
        {
            // Both the instance and the group's GameObject are checked before any registration, so
            // a failure leaves no entry in m_EntityInfos.
            GameObject objFormInstance = entityFormInstance as GameObject;
            if (objFormInstance == null)
            {
                Debug.LogError("entityFormInstance == null " + abName + " , " + prefabName);
                return null;
            }
            // Reuses an Entity component already on the instance, e.g. one from an earlier pooled
            // use, or adds one.
            Entity entity = (objFormInstance.GetComponent<Entity>()) ? objFormInstance.GetComponent<Entity>() : objFormInstance.AddComponent<Entity>();

            GameObject entityGroupGameObject = entityGroup.Handle as GameObject;
            if (entityGroupGameObject == null)
            {
                Debug.LogError("entityGroupGameObject == null, name is " + entityGroup.Name);
                return null;
            }

            // SetParent keeps world position here, so the instance stays where it is while moving
            // under the group object; RefCounter is found or added the same way and given the file
            // path.
            entity.transform.SetParent(entityGroupGameObject.transform);
            ((objFormInstance.GetComponent<RefCounter>()) ? objFormInstance.GetComponent<RefCounter>() : objFormInstance.AddComponent<RefCounter>()).SetFilePath(fileName);
            EntityInfo entityInfo = EntityInfo.Create(entity);
            // Dictionary.Add throws on a duplicate key, and each id comes fresh from the static
            // counter. The info is registered before OnInit and the entity added to its group
            // before OnShow, so a hook that hides the entity finds it registered.
            m_EntityInfos.Add(entityId, entityInfo);

            entity.OnInit(entityId, abName, entityGroup, isNewInstance, userData);
            entityGroup.AddEntity(entity);
            entity.OnShow(userData);

            return entity;
        }

        private void LoadOverAndShow(int entityId, Action<GameObject, object> handler, object entityFormInstance, object userData = null)
        {
            GameObject objFormInstance = entityFormInstance as GameObject;

            // The caller's handler runs first with the GameObject and user data, then any state
            // requested through ActiveEntity while loading. If the handler hid the entity,
            // HideEntity already removed that request, so m_EntityInfos is not indexed for a
            // removed id.
            if (handler != null)
            {
                handler(objFormInstance, userData);
            }

            //显示的过程中回调回来  隐藏
            bool isActive;
            if (m_EntityIsActiveInfos.TryGetValue(entityId, out isActive))
            {
                InternalSetEntityActive(m_EntityInfos[entityId], isActive);
            }
        }

        //show之后又hide
        private void LoadOverAndHide(int entityId, Entity entityFormMonoBehaviour, object userData = null)
        {
            // OnHide is called directly, then again through InternalSetEntityActive; HideEntity
            // then finds no loading entry and goes straight to InternalHideEntity, which removes
            // the entity and queues it for recycling.
            entityFormMonoBehaviour.OnHide(false, userData);

            InternalSetEntityActive(m_EntityInfos[entityId], false);

            HideEntity(entityId);
        }

        private void InternalHideEntity(EntityInfo entityInfo, object userData)
        {
            // Hide all child entities
            foreach (IEntity childEntity in entityInfo.GetChildrenEntities())
            {
                // GetChildrenEntities returns a copy, so each child detaching from this parent
                // during its hide does not disturb the loop; the recursion hides the deepest
                // descendants first.
                HideEntity(childEntity.Id);
            }

            IEntity entity = entityInfo.Entity;
            // Detaches from its own parent before OnHide; m_IsShutDown is passed as OnHide's first
            // argument.
            DetachEntity(entity, userData);
            entity.OnHide(m_IsShutDown, userData);

            EntityGroup entityGroup = (EntityGroup)entity.EntityGroup;
            if (entityGroup == null)
            {
                Debug.LogError("entityGroup == null");
                return;
            }

            entityGroup.RemoveEntity(entity);

            if (!m_EntityInfos.Remove(entity.Id))
            {
                Debug.LogError("m_EntityInfos.Remove(entity.Id) failed");
            }

            // The record, not the entity, is queued; Update later calls OnRecycle, returns the
            // instance to the pool and releases the record.
            m_RecycleQueue.Enqueue(entityInfo);
        }

        /// <summary>
        /// Pooled per-entity record holding the entity, its parent if attached, and its attached
        /// children; AttachEntity and DetachEntity keep the parent and child links in step on both
        /// sides.
        /// </summary>
        private sealed class EntityInfo : IReference
        {
            private IEntity m_Entity;
            private IEntity m_ParentEntity;

            private List<IEntity> m_ChildrenEntity;

            public EntityInfo()
            {
                m_Entity = null;
                m_ParentEntity = null;
                // The list is created once per record and emptied by Clear, so a reused record
                // keeps the same list.
                m_ChildrenEntity = new List<IEntity>();
            }

            public IEntity Entity
            {
                get
                {
                    return m_Entity;
                }
            }

            public IEntity ParentEntity
            {
                get
                {
                    return m_ParentEntity;
                }
                set
                {
                    m_ParentEntity = value;
                }
            }

            public void AddChildEntity(IEntity entity)
            {
                // Duplicates are ignored, so attaching the same child twice lists it once.
                if (!m_ChildrenEntity.Contains(entity))
                    m_ChildrenEntity.Add(entity);
            }

            public void RemoveChildEntity(IEntity entity)
            {
                // A child that is not listed only logs.
                if(!m_ChildrenEntity.Remove(entity))
                {
                    Debug.LogError("m_ChildrenEntity.Remove(entity) failed");
                }
            }

            public IEntity[] GetChildrenEntities()
            {
                // Returns a copy so callers can iterate while children are removed from the list.
                return m_ChildrenEntity.ToArray();
            }

            public static EntityInfo Create(IEntity entity)
            {
                // Acquires a record from ReferencePool and sets only the entity, so parent and
                // children start as the constructor or Clear left them: null and empty.
                EntityInfo entityInfo = ReferencePool.Acquire<EntityInfo>();
                entityInfo.m_Entity = entity;

                return entityInfo;
            }

            public void Clear()
            {
                // Resets every field; Update releases records to ReferencePool after OnRecycle.
                m_Entity = null;
                m_ParentEntity = null;
                m_ChildrenEntity.Clear();
            }
        }
    }
}
