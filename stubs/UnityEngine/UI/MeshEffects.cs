// Stand-in for UnityEngine.UI.BaseMeshEffect, Shadow and Outline: real vertex edits on a VertexHelper.
using System.Collections.Generic;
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
        protected Vector2 m_EffectDistance = new Vector2(1f, -1f);

        public Color effectColor { get; set; } = new Color(0f, 0f, 0f, 0.5f);

        // Puts an offset copy of the triangles, in effectColor, under the original ones.
        public override void ModifyMesh(VertexHelper vh)
        {
            List<UIVertex> verts = new List<UIVertex>();
            vh.GetUIVertexStream(verts);
            List<UIVertex> result = Copies(verts);
            result.AddRange(verts);
            vh.Clear();
            vh.AddUIVertexTriangleStream(result);
        }

        protected virtual List<UIVertex> Copies(List<UIVertex> verts)
        {
            return Offset(verts, m_EffectDistance.x, m_EffectDistance.y);
        }

        protected List<UIVertex> Offset(List<UIVertex> verts, float x, float y)
        {
            List<UIVertex> copy = new List<UIVertex>(verts.Count);
            foreach (UIVertex v in verts)
            {
                UIVertex s = v;
                s.position = new Vector3(v.position.x + x, v.position.y + y, v.position.z);
                Color32 c = effectColor;
                c.a = (byte)(c.a * v.color.a / 255);
                s.color = c;
                copy.Add(s);
            }
            return copy;
        }
    }

    public class Outline : Shadow
    {
        // Four copies, one per diagonal.
        protected override List<UIVertex> Copies(List<UIVertex> verts)
        {
            float x = m_EffectDistance.x, y = m_EffectDistance.y;
            List<UIVertex> all = Offset(verts, x, y);
            all.AddRange(Offset(verts, x, -y));
            all.AddRange(Offset(verts, -x, y));
            all.AddRange(Offset(verts, -x, -y));
            return all;
        }
    }
}
