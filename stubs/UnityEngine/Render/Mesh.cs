// Stand-in for UnityEngine.Mesh, MeshFilter, MeshTopology and CanvasRenderer: geometry and materials held, nothing drawn.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum MeshTopology { Triangles = 0, Quads = 2, Lines = 3, LineStrip = 4, Points = 5 }

    public sealed class Mesh : Object
    {
        public Mesh() { }

        /// <summary>
        /// Each array getter here returns the stored array itself, and the setters take any indices
        /// unchecked, while Unity returns copies and rejects triangles that point past the
        /// vertices.
        /// </summary>
        public Vector3[] vertices { get; set; } = new Vector3[0];

        public Color32[] colors32 { get; set; } = new Color32[0];

        public int[] triangles { get; set; } = new int[0];

        public void Clear()
        {
            vertices = new Vector3[0];
            colors32 = new Color32[0];
            triangles = new int[0];
        }

        public void SetVertices(List<Vector3> inVertices) { vertices = inVertices.ToArray(); }

        // One sub-mesh only.
        public void SetIndices(int[] indices, MeshTopology topology, int submesh) { triangles = (int[])indices.Clone(); }
    }

    public sealed class MeshFilter : Component
    {
        Mesh m_Mesh;

        public Mesh mesh
        {
            get { return m_Mesh ?? (m_Mesh = new Mesh()); }
            set { m_Mesh = value; }
        }
    }

    public sealed class CanvasRenderer : Component
    {
        Mesh m_Mesh;

        public bool hasPopInstruction { get; set; }

        public int popMaterialCount { get; set; }

        public void SetMaterial(Material material, Texture texture) { }

        // Unity copies the geometry at this call; later edits of the mesh do not reach the renderer.
        public void SetMesh(Mesh mesh)
        {
            m_Mesh = new Mesh();
            if (mesh != null)
            {
                m_Mesh.vertices = (Vector3[])mesh.vertices.Clone();
                m_Mesh.colors32 = (Color32[])mesh.colors32.Clone();
                m_Mesh.triangles = (int[])mesh.triangles.Clone();
            }
        }
    }
}
