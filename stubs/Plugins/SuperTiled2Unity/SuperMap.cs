// Stand-in for SuperTiled2Unity's SuperMap: the imported Tiled map's settings, held as values.
using UnityEngine;

namespace SuperTiled2Unity
{
    public class SuperMap : MonoBehaviour
    {
        public string m_Version;
        public string m_TiledVersion;
        public MapOrientation m_Orientation;
        public MapRenderOrder m_RenderOrder;
        public int m_Width;
        public int m_Height;
        public int m_TileWidth;
        public int m_TileHeight;
        public int m_HexSideLength;
        public StaggerAxis m_StaggerAxis;
        public StaggerIndex m_StaggerIndex;
        public bool m_Infinite;
        public Color m_BackgroundColor;
        public int m_NextObjectId;

        // Cell of the index-th tile of a layer data block (row-major, `stride` tiles a row) placed at (offset_x, offset_y):
        // Tiled counts rows downwards, the Unity grid upwards, so row r lands on grid row -r - 1.
        public Vector3Int TiledIndexToGridCell(int index, int offset_x, int offset_y, int stride)
        {
            int x = index % stride + offset_x;
            int y = index / stride + offset_y;
            return new Vector3Int(x, -y - 1, 0);
        }
    }
}
