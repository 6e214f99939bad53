/*
 * In the Scene view, draws a wire sphere of Radius in DrawColor around Center, a world position
 * independent of the object's transform.
 */
using UnityEngine; 
 
/// Gizmos 可以绘制球体，射线，包围盒等等，而且改Gizmos image 中的图标资源还可以改变Gizmos在场景中显示的图标 
public class SphereGizmos : MonoBehaviour
{
    public Color DrawColor = Color.black;
    public Vector3 Center = Vector3.zero;
    public float Radius = 1f;

    void OnDrawGizmos()
    {
        Gizmos.color = DrawColor;
        Gizmos.DrawWireSphere(Center, Radius);
    }
}
