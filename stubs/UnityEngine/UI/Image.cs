// Stand-in for UnityEngine.UI.Image and RawImage: sprite/texture held; SetNativeSize sizes the RectTransform from the sprite.
namespace UnityEngine.UI
{
    public class Image : MaskableGraphic
    {
        Sprite m_Sprite;
        Sprite m_OverrideSprite;

        public Sprite sprite
        {
            get { return m_Sprite; }
            set
            {
                m_Sprite = value;
                SetMaterialDirty();
            }
        }

        public Sprite overrideSprite
        {
            get { return m_OverrideSprite != null ? m_OverrideSprite : m_Sprite; }
            set
            {
                m_OverrideSprite = value;
                SetMaterialDirty();
            }
        }

        public override Texture mainTexture => overrideSprite != null ? overrideSprite.texture : material.GetTexture("_MainTex");

        public override void SetNativeSize()
        {
            Sprite s = overrideSprite;
            if (s == null)
                return;
            // Uses the sprite's pixel size as is and leaves the anchors alone; Unity divides by
            // pixelsPerUnit and first sets anchorMax to anchorMin.
            rectTransform.sizeDelta = new Vector2(s.rect.width, s.rect.height);
        }
    }

    public class RawImage : MaskableGraphic
    {
        Texture m_Texture;

        public Texture texture
        {
            get { return m_Texture; }
            set
            {
                if (m_Texture == value)
                    return;
                m_Texture = value;
                SetMaterialDirty();
            }
        }

        public override Texture mainTexture => m_Texture;
    }
}
