/*
 * A Text whose setter marks only what changed as dirty. Its preferred size is capped at the rect's
 * sizeDelta unless overflow is allowed, so in wrap mode layout never grows it past the set size.
 */
using UnityEngine;
using UnityEngine.UI;

public class InlineText : Text
{
    public override string text
    {
        get
        {
            return m_Text;
        }
        set
        {
            // Clearing marks only vertices dirty, and clearing text that is already empty does
            // nothing. Any non-empty value marks vertices and layout dirty, even when it is
            // unchanged.
            if (string.IsNullOrEmpty(value))
            {
                if (string.IsNullOrEmpty(m_Text))
                    return;
                m_Text = "";
                SetVerticesDirty();
            }
            else
            {
                m_Text = value;
                SetVerticesDirty();
                SetLayoutDirty();
            }
        }
    }

    protected override void OnEnable()
    {
        base.OnEnable();
        //添加下面两行代码
        this.supportRichText = true;
        // These are set on every enable, so inspector values for rich text and geometry alignment
        // are overridden.
        alignByGeometry = true;
    }
    protected override void Start()
    {
        base.Start();
        SetVerticesDirty();
        SetLayoutDirty();
    }
    //重载文本的宽度
    public override float preferredWidth
    {
        get
        {
            var settings = GetGenerationSettings(Vector2.zero);
            var width = cachedTextGeneratorForLayout.GetPreferredWidth(m_Text, settings) / pixelsPerUnit;
            float rectDeltax = rectTransform.sizeDelta.x;
            // Example: with a measured width of 300 and sizeDelta.x of 200, horizontal wrap gives
            // 200 and Overflow gives 300.
            if (width < rectDeltax || horizontalOverflow == HorizontalWrapMode.Overflow)
                return width;
            else
                return rectDeltax;
        }
    }
    //重载文本的高度
    public override float preferredHeight
    {
        get
        {
            // Height is measured using the current rect width as the wrap width, then capped at
            // sizeDelta.y in the same way.
            var settings = GetGenerationSettings(new Vector2(rectTransform.rect.size.x, 0.0f));
            var height = cachedTextGeneratorForLayout.GetPreferredHeight(m_Text, settings) / pixelsPerUnit;
            float rectDeltaY = rectTransform.sizeDelta.y;
            if (height < rectDeltaY || verticalOverflow == VerticalWrapMode.Overflow)
                return height;
            else
                return rectDeltaY;
        }
    }
}
