// Stand-in for SuperTiled2Unity's SuperTile: a tile asset; no member of it is used.
using UnityEngine;

namespace SuperTiled2Unity
{
    public class SuperTile : ScriptableObject
    {
    }
}
