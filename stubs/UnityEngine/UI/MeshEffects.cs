// Stand-in for UnityEngine.UI.BaseMeshEffect, Shadow and Outline: a mesh effect edits the vertices on a VertexHelper;
// Shadow and Outline only hold their colour (the game sets effectColor; nothing is rendered).
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public abstract class BaseMeshEffect : UIBehaviour
    {
        protected Graphic graphic => GetComponent<Graphic>();

        public virtual void ModifyMesh(Mesh mesh)
        {
            using (VertexHelper vh = new VertexHelper(mesh))
            {
                ModifyMesh(vh);
                vh.FillMesh(mesh);
            }
        }

        public abstract void ModifyMesh(VertexHelper vh);
    }

    public class Shadow : BaseMeshEffect
    {
        public Color effectColor { get; set; } = new Color(0f, 0f, 0f, 0.5f);

        public override void ModifyMesh(VertexHelper vh) { }
    }

    public class Outline : Shadow
    {
    }
}
