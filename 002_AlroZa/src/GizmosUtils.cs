/*
 * Draws a rectangle outline with Gizmos on the horizontal plane at height worldHeight, with
 * yCenter mapped to world Z; call it from a gizmo drawing callback such as OnDrawGizmos.
 */
using UnityEngine;

public static class GizmosUtils
{

    public static void DrawRect(float xCenter, float yCenter, float width, float height, float worldHeight = 0)
    {
        float x = xCenter;
        float y = yCenter;
        float halfWidth = width / 2;
        float halfHeight = height / 2;
        // Example: centre (0,0), width 2 and height 4 give corners at x ±1, z ±2.
        Vector3 bottomLeft = new Vector3(x - halfWidth, worldHeight, y - halfHeight); //左下
        Vector3 topLeft = new Vector3(x - halfWidth, worldHeight, y + halfHeight); //左上
        Vector3 topRight = new Vector3(x + halfWidth, worldHeight, y + halfHeight); //右上
        Vector3 bottomRight = new Vector3(x + halfWidth, worldHeight, y - halfHeight);//右下

        //箱子连线
        Gizmos.DrawLine(bottomLeft, topLeft);
        Gizmos.DrawLine(bottomLeft, bottomRight);
        Gizmos.DrawLine(topLeft, topRight);
        Gizmos.DrawLine(topRight, bottomRight);
    }
}
