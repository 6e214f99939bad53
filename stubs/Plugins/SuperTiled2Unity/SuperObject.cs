// Stand-in for SuperTiled2Unity's SuperObject: one Tiled object's values.
using UnityEngine;

namespace SuperTiled2Unity
{
    public class SuperObject : MonoBehaviour
    {
        public int m_Id;
        public string m_TiledName;
        public string m_Type;
        public float m_X;
        public float m_Y;
        public float m_Width;
        public float m_Height;
        public float m_Rotation;
        public uint m_TileId;
        public SuperTile m_SuperTile;
        public bool m_Visible = true;
        public string m_Template;

        // The object's opacity: the product of the opacities of the layers it sits in.
        public float CalculateOpacity()
        {
            float opacity = 1f;
            for (Transform t = transform; t != null; t = t.parent)
            {
                SuperLayer layer = t.GetComponent<SuperLayer>();
                if (layer != null)
                {
                    opacity *= layer.m_Opacity;
                }
            }
            return opacity;
        }
    }
}
