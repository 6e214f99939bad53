// Stand-in for the UnityEngine.AI value types: plain holders, enum numbers as in Unity.
namespace UnityEngine.AI
{
    public enum NavMeshPathStatus { PathComplete = 0, PathPartial = 1, PathInvalid = 2 }

    public sealed class NavMeshData : Object { }

    public sealed class NavMeshPath
    {
        public Vector3[] corners { get; internal set; } = new Vector3[0];

        public NavMeshPathStatus status { get; internal set; } = NavMeshPathStatus.PathInvalid;
    }

    public struct NavMeshHit
    {
        public Vector3 position { get; set; }

        public Vector3 normal { get; set; }

        public float distance { get; set; }

        public int mask { get; set; }

        public bool hit { get; set; }
    }

    public struct NavMeshQueryFilter
    {
        public int agentTypeID { get; set; }

        public int areaMask { get; set; }
    }

    public struct NavMeshTriangulation
    {
        public Vector3[] vertices;
        public int[] indices;
        public int[] areas;
    }

    public struct NavMeshBuildSettings
    {
        public int agentTypeID { get; set; }
    }

    public struct NavMeshLinkData
    {
        /// <summary>
        /// Only the width is kept; Unity's NavMeshLinkData also carries start and end positions,
        /// cost modifier, direction, area and agent type.
        /// </summary>
        public float width { get; set; }
    }

    public struct NavMeshDataInstance
    {
        internal int id;

        public bool valid => NavMesh.s_Data.ContainsKey(id);

        public void Remove() { NavMesh.RemoveNavMeshData(this); }
    }

    public struct NavMeshLinkInstance
    {
        internal int id;

        public bool valid => NavMesh.s_Links.ContainsKey(id);

        public void Remove() { NavMesh.RemoveLink(this); }
    }
}
