// Stand-in for SuperTiled2Unity's layer components: SuperLayer (with the layer opacity CalculateOpacity reads), SuperObjectLayer, SuperTileLayer.
using UnityEngine;

namespace SuperTiled2Unity
{
    public class SuperLayer : MonoBehaviour
    {
        public float m_Opacity = 1f;
    }

    public class SuperObjectLayer : SuperLayer
    {
        public Color m_Color;
    }

    public class SuperTileLayer : SuperLayer
    {
    }
}
