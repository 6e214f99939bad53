// Stand-in for UnityEngine.Renderer and its kinds: materials held; `material` gives this renderer its own copy, as in Unity.
namespace UnityEngine
{
    public class Renderer : Component
    {
        Material[] m_Materials = new Material[0];
        Material m_Instance;

        public int sortingOrder { get; set; }

        // A copy of the array, so writing into it changes nothing.
        public Material[] sharedMaterials
        {
            get { return (Material[])m_Materials.Clone(); }
            set { m_Materials = value == null ? new Material[0] : (Material[])value.Clone(); }
        }

        public Material material
        {
            get
            {
                if (m_Materials.Length == 0 || m_Materials[0] == null)
                    return null;
                if (!ReferenceEquals(m_Materials[0], m_Instance))
                {
                    m_Instance = new Material(m_Materials[0]);
                    m_Instance.name = m_Materials[0].name + " (Instance)";
                    m_Materials[0] = m_Instance;
                }
                return m_Instance;
            }
            set
            {
                if (m_Materials.Length == 0)
                    m_Materials = new Material[1];
                m_Materials[0] = value;
            }
        }
    }

    public class MeshRenderer : Renderer { }

    public sealed class SpriteRenderer : Renderer { }

    public class SkinnedMeshRenderer : Renderer
    {
        // No skinning runs here, so there is no posed geometry to copy into the mesh.
        public void BakeMesh(Mesh mesh) { }
    }
}
