/*
 * Two marker components for axis-aligned rectangles on the XZ plane, centred on the transform. One
 * is for objects and carries static, obstacle and path-block flags; the other is for the scene
 * bounds. Each draws its rectangle as a gizmo, blue or red.
 */
using DG.Tweening;
using UnityEngine;


public class PhysicsObject : MonoBehaviour
{
    public float RectWidth;
    public float RectHeight;
    public bool Static;
    public bool Obstacle;
    public bool PathBlock;

    public float Xmin
    {
        get
        {
            return transform.position.x - RectWidth / 2.0f;
        }
    }
    public float Ymin
    {
        get
        {
            // Ymin uses world z: at position (10,0,4) with width 6 and height 2, Xmin is 7 and
            // Ymin is 3.
            return transform.position.z - RectHeight / 2.0f;
        }
    }

    private void OnDrawGizmos()
    {
        Gizmos.color = Color.blue;
        GizmosUtils.DrawRect(transform.position.x, transform.position.z, RectWidth, RectHeight, 0.0f);
    }
}

public class PhysicsScene : MonoBehaviour
{
    public float RectWidth;
    public float RectHeight;

    public float Xmin
    {
        get
        {
            return transform.position.x - RectWidth / 2.0f;
        }
    }
    public float Ymin
    {
        get
        {
            return transform.position.z - RectHeight / 2.0f;
        }
    }

    private void OnDrawGizmos()
    {
        Gizmos.color = Color.red;
        GizmosUtils.DrawRect(transform.position.x, transform.position.z, RectWidth, RectHeight, 0.0f);
    }
}
