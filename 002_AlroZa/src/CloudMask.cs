/*
 * Paints the images of its child objects into a downscaled mask texture and sets it as _Mask on
 * its own Image's material. InitCloud must run first: it sizes the texture from the RectTransform
 * divided by scale and records each child as active. SetCloudActive flips a child and flags a
 * change, and UpdateMask repaints the whole texture from the active children while that flag is
 * set.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class CloudMask : MonoBehaviour
{
    Image cloudImg;
    Texture2D maskTex;

    private int texWidth = 100;
    private int texHeight = 100;
    public float scale;

    ChildMap[] childMaps;
    bool isChange;

    public void InitCloud()
    {
        cloudImg = GetComponent<Image>();
        RectTransform rt = GetComponent<RectTransform>();
        // E.g. a 400 by 200 rect at scale 4 gives a 100 by 50 mask.
        texWidth = (int)(rt.rect.width / scale);
        texHeight = (int)(rt.rect.height / scale);
        maskTex = new Texture2D(texWidth, texHeight, TextureFormat.ARGB32, true);
        maskTex.wrapMode = TextureWrapMode.Clamp;
        maskTex.filterMode = FilterMode.Bilinear;

        childMaps = new ChildMap[transform.childCount];
        for (int i = 0; i < transform.childCount; i++)
        {
            var ch = transform.GetChild(i);
            childMaps[i] = new ChildMap() { active = true, img = ch.GetComponent<Image>(), rectTrans = ch.GetComponent<RectTransform>() };
        }
        isChange = true;
    }

    class ChildMap
    {
        public bool active;
        public Image img;
        public RectTransform rectTrans;
    }

    public void UpdateMask()
    {
        if (isChange)
        {
            // Clears every pixel first so that children switched off vanish from the mask.
            maskTex.SetPixels(Enumerable.Repeat(Color.clear, texWidth * texHeight).ToArray());
            for (int i = 0; i < childMaps.Length; i++)
            {
                var child = childMaps[i];
                if (child.active)
                {
                    var tex = child.img.mainTexture as Texture2D;
                    // Only the position is divided by scale, so the child lands in mask pixels,
                    // while its texture is copied at full size and must be readable for GetPixel.
                    CopyOwnPixels(tex, (int)(child.rectTrans.anchoredPosition.x / scale), (int)(child.rectTrans.anchoredPosition.y / scale), tex.width, tex.height);
                }
            }

            maskTex.Apply();
            cloudImg.material.SetTexture("_Mask", maskTex);
        }
    }

    public void SetCloudActive(int index, bool active)
    {
        if (childMaps[index].active != active)
        {
            childMaps[index].active = active;
            isChange = true;
        }
    }

    private void CopyOwnPixels(Texture2D tex, int x, int y, int width, int height)
    {
        for (int w = 0; w < width; w++)
        {
            for (int h = 0; h < height; h++)
            {
                var pixel = tex.GetPixel(w, h);
                if (x + w < maskTex.width && y + h < maskTex.height)
                {
                    var maskPixel = maskTex.GetPixel(x + w, y + h);
                    // Alpha adds up where children overlap, while colour comes from the child
                    // alone; pixels past the right or top edge are dropped.
                    pixel.a += maskPixel.a;
                    maskTex.SetPixel(x + w, y + h, pixel);
                }
            }
        }
    }
}
