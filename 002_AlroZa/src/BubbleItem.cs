/*
 * Resizes a background rect to fit its text each time Text is set.
 */
using UnityEngine;
using UnityEngine.UI;

public class BubbleItem : MonoBehaviour
{    
    public string Text { get { return m_InlineText.text; } 
        set 
        {
            m_InlineText.text = value;
            // Width is the preferred text width, floored at m_MinWidth, plus m_PaddingWidth, and
            // height adds m_MinHeight to the preferred height; e.g. preferred 40, minimum 60 and
            // padding 20 give a width of 80.
            float widht = m_InlineText.preferredWidth < m_MinWidth ? m_MinWidth : m_InlineText.preferredWidth;
            Vector2 size = new Vector2(widht + m_PaddingWidth, m_InlineText.preferredHeight + m_MinHeight);
            m_ItemBgRect.sizeDelta = size;
        }
    }
    [SerializeField]
    InlineText m_InlineText;
    [SerializeField]
    RectTransform m_ItemBgRect;
    [SerializeField]
    float m_MinWidth;
    [SerializeField]
    float m_MinHeight;
    [SerializeField]
    float m_PaddingWidth;
}
