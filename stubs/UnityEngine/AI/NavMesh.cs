// Stand-in for UnityEngine.AI.NavMesh: added data/links and settings are really kept; with no baked geometry, queries treat space as open ground.
using System.Collections.Generic;

namespace UnityEngine.AI
{
    public static class NavMesh
    {
        public delegate void OnNavMeshPreUpdate();

        /// <summary>
        /// Nothing in this class raises this delegate, unlike Unity, which calls it before each
        /// navigation update.
        /// </summary>
        public static OnNavMeshPreUpdate onPreUpdate;

        internal static readonly Dictionary<int, NavMeshData> s_Data = new Dictionary<int, NavMeshData>();
        internal static readonly Dictionary<int, NavMeshLinkData> s_Links = new Dictionary<int, NavMeshLinkData>();
        static readonly List<NavMeshBuildSettings> s_Settings = new List<NavMeshBuildSettings> { new NavMeshBuildSettings { agentTypeID = 0 } };
        static readonly float[] s_AreaCost = NewCosts();
        static readonly string[] s_AreaNames = { "Walkable", "Not Walkable", "Jump" };
        static int s_NextId = 1;

        public static float avoidancePredictionTime { get; set; } = 2f;

        public static int pathfindingIterationsPerFrame { get; set; } = 100;

        public static NavMeshDataInstance AddNavMeshData(NavMeshData navMeshData) { return AddNavMeshData(navMeshData, Vector3.zero, Quaternion.identity); }

        // The pose is not used: no geometry is read from the data.
        public static NavMeshDataInstance AddNavMeshData(NavMeshData navMeshData, Vector3 position, Quaternion rotation)
        {
            // Null data gives an instance whose valid is false, because no id is 0, where Unity
            // throws ArgumentNullException.
            if (navMeshData == null)
                return new NavMeshDataInstance();
            int id = s_NextId++;
            s_Data[id] = navMeshData;
            return new NavMeshDataInstance { id = id };
        }

        public static void RemoveNavMeshData(NavMeshDataInstance handle) { s_Data.Remove(handle.id); }

        public static void RemoveAllNavMeshData() { s_Data.Clear(); }

        public static NavMeshLinkInstance AddLink(NavMeshLinkData link) { return AddLink(link, Vector3.zero, Quaternion.identity); }

        public static NavMeshLinkInstance AddLink(NavMeshLinkData link, Vector3 position, Quaternion rotation)
        {
            int id = s_NextId++;
            s_Links[id] = link;
            return new NavMeshLinkInstance { id = id };
        }

        public static void RemoveLink(NavMeshLinkInstance handle) { s_Links.Remove(handle.id); }

        // Open ground: the path is the straight line from source to target.
        public static bool CalculatePath(Vector3 sourcePosition, Vector3 targetPosition, int areaMask, NavMeshPath path)
        {
            // This succeeds even when no data has been added, and it ignores areaMask, while
            // Unity's CalculatePath fails when no NavMesh is loaded.
            path.corners = new[] { sourcePosition, targetPosition };
            path.status = NavMeshPathStatus.PathComplete;
            return true;
        }

        public static bool CalculatePath(Vector3 sourcePosition, Vector3 targetPosition, NavMeshQueryFilter filter, NavMeshPath path)
        {
            return CalculatePath(sourcePosition, targetPosition, filter.areaMask, path);
        }

        // Open ground: nothing blocks the ray, which ends at the target.
        public static bool Raycast(Vector3 sourcePosition, Vector3 targetPosition, out NavMeshHit hit, int areaMask)
        {
            hit = new NavMeshHit { position = targetPosition, normal = Vector3.up, distance = Vector3.Distance(sourcePosition, targetPosition), mask = areaMask };
            return false;
        }

        public static bool Raycast(Vector3 sourcePosition, Vector3 targetPosition, out NavMeshHit hit, NavMeshQueryFilter filter)
        {
            return Raycast(sourcePosition, targetPosition, out hit, filter.areaMask);
        }

        // Open ground: every point is on the mesh, once some data is added.
        public static bool SamplePosition(Vector3 sourcePosition, out NavMeshHit hit, float maxDistance, int areaMask)
        {
            if (s_Data.Count == 0)
            {
                hit = new NavMeshHit { distance = float.PositiveInfinity };
                return false;
            }
            // maxDistance is not checked here, unlike Unity, which fails when no mesh in the mask
            // lies within that distance.
            hit = new NavMeshHit { position = sourcePosition, normal = Vector3.up, distance = 0f, mask = areaMask, hit = true };
            return true;
        }

        public static bool SamplePosition(Vector3 sourcePosition, out NavMeshHit hit, float maxDistance, NavMeshQueryFilter filter)
        {
            return SamplePosition(sourcePosition, out hit, maxDistance, filter.areaMask);
        }

        // Open ground has no edge.
        public static bool FindClosestEdge(Vector3 sourcePosition, out NavMeshHit hit, int areaMask)
        {
            hit = new NavMeshHit { position = sourcePosition, distance = float.PositiveInfinity, mask = areaMask };
            return false;
        }

        public static bool FindClosestEdge(Vector3 sourcePosition, out NavMeshHit hit, NavMeshQueryFilter filter)
        {
            return FindClosestEdge(sourcePosition, out hit, filter.areaMask);
        }

        public static NavMeshTriangulation CalculateTriangulation()
        {
            // Empty even after data is added, as no geometry is read; Unity returns the loaded
            // mesh's triangles.
            return new NavMeshTriangulation { vertices = new Vector3[0], indices = new int[0], areas = new int[0] };
        }

        public static float GetAreaCost(int areaIndex) { return s_AreaCost[areaIndex]; }

        public static void SetAreaCost(int areaIndex, float cost) { s_AreaCost[areaIndex] = cost; }

        public static int GetAreaFromName(string areaName) { return System.Array.IndexOf(s_AreaNames, areaName); }

        public static NavMeshBuildSettings CreateSettings()
        {
            NavMeshBuildSettings s = new NavMeshBuildSettings { agentTypeID = s_NextId++ };
            s_Settings.Add(s);
            return s;
        }

        public static void RemoveSettings(int agentTypeID) { s_Settings.RemoveAll(s => s.agentTypeID == agentTypeID); }

        public static NavMeshBuildSettings GetSettingsByID(int agentTypeID)
        {
            int i = s_Settings.FindIndex(s => s.agentTypeID == agentTypeID);
            return i < 0 ? new NavMeshBuildSettings { agentTypeID = -1 } : s_Settings[i];
        }

        public static NavMeshBuildSettings GetSettingsByIndex(int index) { return s_Settings[index]; }

        public static int GetSettingsCount() { return s_Settings.Count; }

        public static string GetSettingsNameFromID(int agentTypeID)
        {
            if (agentTypeID == 0)
                return "Humanoid";
            return s_Settings.Exists(s => s.agentTypeID == agentTypeID) ? "Agent " + agentTypeID : null;
        }

        static float[] NewCosts()
        {
            float[] costs = new float[32];
            for (int i = 0; i < costs.Length; i++)
                costs[i] = 1f;
            costs[2] = 2f;
            return costs;
        }
    }
}
