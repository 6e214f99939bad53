// Stand-in for UnityEngine.UI.Text: text and font settings held; preferred size measured by the stand-in TextGenerator.
namespace UnityEngine.UI
{
    public class Text : MaskableGraphic
    {
        protected string m_Text = "";
        TextGenerator m_LayoutGenerator;

        public virtual string text
        {
            get { return m_Text; }
            set
            {
                value = value ?? "";
                if (m_Text == value)
                    return;
                m_Text = value;
                SetVerticesDirty();
                SetLayoutDirty();
            }
        }

        public Font font { get; set; }

        public int fontSize { get; set; } = 14;

        public FontStyle fontStyle { get; set; }

        public bool supportRichText { get; set; } = true;

        public bool alignByGeometry { get; set; }

        public HorizontalWrapMode horizontalOverflow { get; set; } = HorizontalWrapMode.Wrap;

        public VerticalWrapMode verticalOverflow { get; set; } = VerticalWrapMode.Truncate;

        // Canvas scaling is not modelled: one pixel per unit.
        public float pixelsPerUnit => 1f;

        public TextGenerator cachedTextGeneratorForLayout => m_LayoutGenerator ?? (m_LayoutGenerator = new TextGenerator());

        public TextGenerationSettings GetGenerationSettings(Vector2 extents)
        {
            // Only size, rich text, scale, horizontal overflow and extents are filled; font,
            // style, alignment and vertical overflow, which Unity passes, stay at their defaults.
            return new TextGenerationSettings
            {
                fontSize = fontSize,
                richText = supportRichText,
                scaleFactor = pixelsPerUnit,
                horizontalOverflow = horizontalOverflow,
                generationExtents = extents,
            };
        }

        public virtual float preferredWidth => cachedTextGeneratorForLayout.GetPreferredWidth(m_Text, GetGenerationSettings(Vector2.zero)) / pixelsPerUnit;

        public virtual float preferredHeight => cachedTextGeneratorForLayout.GetPreferredHeight(m_Text, GetGenerationSettings(new Vector2(rectTransform.rect.size.x, 0f))) / pixelsPerUnit;
    }
}
