// Stand-in for UIWidgets' EasyLayout component: holds the margins and spacing the list views lay their items out with.
using UnityEngine;

namespace EasyLayout
{
    public class EasyLayout : MonoBehaviour
    {
        public Vector2 Spacing;
        public float MarginLeft, MarginRight, MarginTop, MarginBottom;
    }
}
