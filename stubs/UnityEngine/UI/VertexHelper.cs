// Stand-in for UnityEngine.UI.VertexHelper/UIVertex: a real vertex and index list that mesh effects edit.
using System;
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public struct UIVertex
    {
        public Vector3 position;
        public Vector3 normal;
        public Vector4 tangent;
        public Color32 color;
        public Vector4 uv0;

        public static UIVertex simpleVert = new UIVertex { normal = new Vector3(0f, 0f, -1f), tangent = new Vector4(1f, 0f, 0f, -1f), color = new Color32(255, 255, 255, 255) };
    }

    public class VertexHelper : IDisposable
    {
        readonly List<UIVertex> m_Verts = new List<UIVertex>();
        readonly List<int> m_Indices = new List<int>();

        public VertexHelper() { }

        /// <summary>
        /// Copies only positions, colours and triangles; Unity's constructor also reads the mesh's
        /// UVs, normals and tangents.
        /// </summary>
        public VertexHelper(Mesh m)
        {
            Vector3[] pos = m.vertices;
            Color32[] col = m.colors32;
            for (int i = 0; i < pos.Length; i++)
            {
                UIVertex v = UIVertex.simpleVert;
                v.position = pos[i];
                if (i < col.Length)
                    v.color = col[i];
                m_Verts.Add(v);
            }
            m_Indices.AddRange(m.triangles);
        }

        public int currentVertCount => m_Verts.Count;

        public int currentIndexCount => m_Indices.Count;

        public void Clear()
        {
            m_Verts.Clear();
            m_Indices.Clear();
        }

        public void PopulateUIVertex(ref UIVertex vertex, int i) { vertex = m_Verts[i]; }

        public void SetUIVertex(UIVertex vertex, int i) { m_Verts[i] = vertex; }

        public void AddVert(UIVertex v) { m_Verts.Add(v); }

        public void AddVert(Vector3 position, Color32 color, Vector4 uv0)
        {
            UIVertex v = UIVertex.simpleVert;
            v.position = position;
            v.color = color;
            v.uv0 = uv0;
            m_Verts.Add(v);
        }

        /// <summary>
        /// Writes only positions, colours and triangles; Unity's FillMesh also sets UVs, normals
        /// and tangents and recalculates bounds.
        /// </summary>
        public void FillMesh(Mesh mesh)
        {
            mesh.Clear();
            Vector3[] pos = new Vector3[m_Verts.Count];
            Color32[] col = new Color32[m_Verts.Count];
            for (int i = 0; i < pos.Length; i++)
            {
                pos[i] = m_Verts[i].position;
                col[i] = m_Verts[i].color;
            }
            mesh.vertices = pos;
            mesh.colors32 = col;
            mesh.triangles = m_Indices.ToArray();
        }

        public void Dispose() { Clear(); }
    }
}
