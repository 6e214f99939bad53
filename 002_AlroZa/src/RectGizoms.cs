/*
 * Each gizmo pass sets the local scale to (Width, Height, 0), then, in DrawColor, passes
 * GizmosUtils.DrawRect the position's x and z first and its y last.
 */
using UnityEngine; 
 
//Gizmos 可以绘制球体，射线，包围盒等等，而且改Gizmos image 中的图标资源还可以改变Gizmos在场景中显示的图标 
public class RectGizoms : MonoBehaviour
{
    public Color DrawColor = Color.black;
    public float Width = 1f;
    public float Height = 1f;

    void OnDrawGizmos()
    {
        transform.localScale = new Vector3(Width, Height);
        Gizmos.color = DrawColor;
        GizmosUtils.DrawRect(transform.position.x , transform.position.z, Width, Height, transform.position.y);
    }
}
