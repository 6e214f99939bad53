/*
 * An on-screen joystick: a drag moves the handle inside a circle around its rest point and turns
 * the offset into one of eight direction strings. A direction change lights the matching image and
 * calls onDirChange. Ending a drag or deactivating the stick recentres the handle and reports
 * null. InitHandlePos must be called first to record the rest point.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;


public class JoyStick : MonoBehaviour,IDragHandler,IEndDragHandler
{
    public delegate void VoidDelegate(string dir);
    public VoidDelegate onDirChange;

    public Transform handle;
    public float Radius = 170;
    public float invalidRadius = 50;    //所使用分辨率不一样 固定数值会导致Error 假设所有分辨率的长宽比都是3/4 且高度不变 可以不为定值
    private Vector2 originPosition;
    private bool dragAble = true;
    public Image[] dirImg;

    /// <summary>
    /// The last reported direction, kept so that callbacks fire only when the sector changes.
    /// </summary>
    private string lastDir;
	
	public void InitHandlePos()
	{
        originPosition = handle.position;
    }

	public void OnDrag(PointerEventData eventData)
    {
		if (dragAble)
		{
			Vector2 dir = eventData.position - originPosition;

			if (Vector3.Distance(eventData.position, originPosition) > Radius)
			{
				// Example: with the rest point at (0,0), the pointer at (300,400) and Radius 170,
				// the distance is 500, so the handle stops at (102,136).
				handle.position = originPosition + dir.normalized * Radius;
			}
			else
			{
				handle.position = eventData.position;
			}

			string curDir = null;
            // The dead zone is a square, not a circle: an offset of (49,49) gives no direction,
            // though it lies about 69 from the rest point.
            if(dir.x > -invalidRadius && dir.x < invalidRadius && dir.y > -invalidRadius && dir.y < invalidRadius)
            {
                curDir = null;
            }
		    else
            {
                float signAngle = 0f;

                // The angle runs counterclockwise from screen right and is moved into 0..360, so
                // -90 becomes 270. Labels sit one sector counterclockwise of the screen compass:
                // pointing right gives UR and straight up gives UL.
                signAngle = Vector2.SignedAngle(new Vector2(1, 0), dir);
                if (signAngle < 0)
                {
                    signAngle += 360;
                }

                // Sectors are 45 degrees wide; this one spans 337.5..22.5.
                // A boundary belongs to the lower sector, so exactly 22.5 gives "UR".
                if (signAngle > 337.5f || signAngle <= 22.5f)
                {
                    curDir = "UR";
                }
                else if (signAngle > 22.5f && signAngle <= 67.5f)
                {
                    curDir = "U";
                }
                else if (signAngle > 67.5f && signAngle <= 112.5f)
                {
                    curDir = "UL";
                }
                else if (signAngle > 112.5f && signAngle <= 157.5f)
                {
                    curDir = "L";
                }
                else if (signAngle > 157.5f && signAngle <= 202.5f)
                {
                    curDir = "DL";
                }
                else if (signAngle > 202.5f && signAngle <= 247.5f)
                {
                    curDir = "D";
                }
                else if (signAngle > 247.5f && signAngle <= 292.5f)
                {
                    curDir = "DR";
                }
                else if (signAngle > 292.5f && signAngle <= 337.5f)
                {
                    curDir = "R";
                }
            }

			if (curDir != lastDir)
			{
				SetDir(curDir);
			}
		}
    }

	public void OnEndDrag(PointerEventData eventData)
    {
        handle.position = originPosition;
		SetDir(null);
    }

	private void SetDir(string dir)
	{
		lastDir = dir;
        for(int i = 0; i < dirImg.Length; i++)
        {
            // An image stays enabled only when its GameObject name equals the direction, so null
            // turns all of them off.
            dirImg[i].enabled = (dir == dirImg[i].name);
        }

        if (onDirChange != null)
        {
            onDirChange(dir);
        }
    }

    public void SetActive(bool active)
    {
        dragAble = active;

        //当摇杆非持续触发模式时 每次编辑器打开界面隐藏该组件的 会触发此方法 导致摇杆不在原点
        if (!active && enabled)
        {
            handle.position = originPosition;
            SetDir(null);
        }

    }
}
