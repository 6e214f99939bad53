// Stand-in for SuperTiled2Unity's map enums: the values of Tiled's map attributes orientation, renderorder, staggeraxis, staggerindex.
namespace SuperTiled2Unity
{
    public enum MapOrientation
    {
        Orthogonal,
        Isometric,
        Staggered,
        Hexagonal,
    }

    public enum MapRenderOrder
    {
        Right_Down,
        Right_Up,
        Left_Down,
        Left_Up,
    }

    public enum StaggerAxis
    {
        X,
        Y,
    }

    public enum StaggerIndex
    {
        Odd,
        Even,
    }
}
