// Stand-in for TextMeshPro's TMP_Text: settings held; text parsed and laid out by a plain rule (no glyphs, nothing rendered).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;

namespace TMPro
{
    /// <summary>
    /// Not abstract, unlike TextMeshPro's TMP_Text; nothing is drawn and no glyph metrics are used.
    /// </summary>
    public class TMP_Text : MaskableGraphic
    {
        public static event Func<int, string, TMP_FontAsset> OnFontAssetRequest;
        public static event Func<int, string, TMP_SpriteAsset> OnSpriteAssetRequest;
        public event Action<TMP_TextInfo> OnPreRenderText;

        string m_text = string.Empty;
        TMP_TextInfo m_textInfo;
        Mesh m_mesh;
        Material m_fontMaterial;
        Material[] m_fontMaterials;
        HorizontalAlignmentOptions m_horizontal = HorizontalAlignmentOptions.Left;
        VerticalAlignmentOptions m_vertical = VerticalAlignmentOptions.Top;
        float m_fontSize = 36f;

        public virtual string text
        {
            get { return m_text; }
            set
            {
                m_text = value ?? string.Empty;
                havePropertiesChanged = true;
                SetVerticesDirty();
            }
        }

        public ITextPreprocessor textPreprocessor { get; set; }
        public bool isRightToLeftText { get; set; }
        public TMP_FontAsset font { get; set; }
        public Material fontSharedMaterial { get; set; }
        public Material[] fontSharedMaterials { get; set; }

        public Material fontMaterial
        {
            // With none set this hands back the shared material itself, whereas TextMeshPro
            // creates an instance copy; fontMaterials below does the same.
            get { return m_fontMaterial ?? fontSharedMaterial; }
            set { m_fontMaterial = value; }
        }

        public Material[] fontMaterials
        {
            get { return m_fontMaterials ?? fontSharedMaterials; }
            set { m_fontMaterials = value; }
        }

        public float alpha
        {
            get { return color.a; }
            set
            {
                Color c = color;
                c.a = value;
                color = c;
            }
        }

        public bool enableVertexGradient { get; set; }
        public VertexGradient colorGradient { get; set; }
        public TMP_ColorGradient colorGradientPreset { get; set; }
        public TMP_SpriteAsset spriteAsset { get; set; }
        public bool tintAllSprites { get; set; }
        public TMP_StyleSheet styleSheet { get; set; }
        public TMP_Style textStyle { get; set; }
        public bool overrideColorTags { get; set; }
        public Color32 faceColor { get; set; } = new Color32(255, 255, 255, 255);
        public Color32 outlineColor { get; set; } = new Color32(0, 0, 0, 255);
        public float outlineWidth { get; set; }

        public float fontSize
        {
            get { return m_fontSize; }
            set
            {
                m_fontSize = value;
                havePropertiesChanged = true;
            }
        }

        public FontWeight fontWeight { get; set; } = FontWeight.Regular;
        /// <summary>
        /// Fixed at 1 here, while TextMeshPro computes it.
        /// </summary>
        public float pixelsPerUnit => 1f;
        public bool enableAutoSizing { get; set; }
        public float fontSizeMin { get; set; }
        public float fontSizeMax { get; set; }
        public FontStyles fontStyle { get; set; }
        public bool isUsingBold => (fontStyle & FontStyles.Bold) != 0 || fontWeight >= FontWeight.Bold;

        public HorizontalAlignmentOptions horizontalAlignment
        {
            get { return m_horizontal; }
            set { m_horizontal = value; }
        }

        public VerticalAlignmentOptions verticalAlignment
        {
            get { return m_vertical; }
            set { m_vertical = value; }
        }

        public TextAlignmentOptions alignment
        {
            get { return (TextAlignmentOptions)((int)m_horizontal | (int)m_vertical); }
            set
            {
                m_horizontal = (HorizontalAlignmentOptions)((int)value & 0xFF);
                m_vertical = (VerticalAlignmentOptions)((int)value & 0xFF00);
            }
        }

        public float characterSpacing { get; set; }
        public float wordSpacing { get; set; }
        public float lineSpacing { get; set; }
        public float lineSpacingAdjustment { get; set; }
        public float paragraphSpacing { get; set; }
        public float characterWidthAdjustment { get; set; }
        public bool enableWordWrapping { get; set; } = true;
        public float wordWrappingRatios { get; set; } = 0.4f;
        public TextOverflowModes overflowMode { get; set; }
        public bool isTextOverflowing => firstOverflowCharacterIndex >= 0;

        // The first character on the first line below the rect's height, or -1.
        public int firstOverflowCharacterIndex
        {
            get
            {
                // The lines that fit are the height over the line height: at fontSize 36 a line is
                // 43.2, so a height of 100 fits 2 and the third line's start is returned.
                float h = RectSize.y;
                if (h <= 0f)
                    return -1;
                List<int> starts = Layout(GetParsedText(), RectSize.x, out _);
                int fit = (int)(h / LineHeight);
                return fit < starts.Count ? starts[fit] : -1;
            }
        }

        public TMP_Text linkedTextComponent { get; set; }
        public bool isTextTruncated => overflowMode == TextOverflowModes.Truncate && isTextOverflowing;
        public bool enableKerning { get; set; } = true;
        public bool extraPadding { get; set; }
        public bool richText { get; set; } = true;
        public bool parseCtrlCharacters { get; set; } = true;
        public bool isOverlay { get; set; }
        public bool isOrthographic { get; set; } = true;
        public bool enableCulling { get; set; }
        public bool ignoreVisibility { get; set; }
        public TextureMappingOptions horizontalMapping { get; set; }
        public TextureMappingOptions verticalMapping { get; set; }
        public float mappingUvLineOffset { get; set; }
        public TextRenderFlags renderMode { get; set; } = TextRenderFlags.Render;
        public VertexSortingOrder geometrySortingOrder { get; set; }
        public bool isTextObjectScaleStatic { get; set; }
        public bool vertexBufferAutoSizeReduction { get; set; }
        public int firstVisibleCharacter { get; set; }
        public int maxVisibleCharacters { get; set; } = 99999;
        public int maxVisibleWords { get; set; } = 99999;
        public int maxVisibleLines { get; set; } = 99999;
        public bool useMaxVisibleDescender { get; set; } = true;
        public int pageToDisplay { get; set; } = 1;
        public Vector4 margin { get; set; }

        public TMP_TextInfo textInfo
        {
            get
            {
                if (m_textInfo == null || havePropertiesChanged)
                    ForceMeshUpdate();
                return m_textInfo;
            }
        }

        public bool havePropertiesChanged { get; set; } = true;
        public bool isUsingLegacyAnimationComponent { get; set; }
        public bool autoSizeTextContainer { get; set; }
        public Mesh mesh => m_mesh ?? (m_mesh = new Mesh());
        public bool isVolumetricText { get; set; }
        public Bounds bounds => textBounds;

        public Bounds textBounds
        {
            get
            {
                Vector2 size = GetRenderedValues();
                // Always centred on the origin, whatever the alignment or margin, unlike
                // TextMeshPro's bounds of the laid-out characters.
                return new Bounds(Vector3.zero, new Vector3(size.x, size.y, 0f));
            }
        }

        // Layout-element answers of a text: it neither shrinks nor stretches.
        public float flexibleHeight => -1f;
        public float flexibleWidth => -1f;
        public float minWidth => 0f;
        public float minHeight => 0f;
        public float maxWidth => float.PositiveInfinity;
        public float maxHeight => float.PositiveInfinity;
        public float preferredWidth => GetPreferredValues().x;
        public float preferredHeight => GetPreferredValues(RectSize.x, 0f).y;
        public float renderedWidth => GetRenderedValues().x;
        public float renderedHeight => GetRenderedValues().y;
        public int layoutPriority => 0;

        Vector2 RectSize
        {
            get
            {
                RectTransform rt = rectTransform;
                return rt != null ? new Vector2(rt.rect.width, rt.rect.height) : Vector2.zero;
            }
        }

        float LineHeight => m_fontSize * 1.2f + lineSpacing;

        float Advance(char c)
        {
            return (c >= '\u2E80' ? 1f : 0.5f) * m_fontSize + characterSpacing;
        }

        // Breaks the text into lines (at '\n', and at wrapWidth when wrapping); returns each line's first index.
        List<int> Layout(string s, float wrapWidth, out float width)
        {
            List<int> starts = new List<int>();
            width = 0f;
            if (s.Length == 0)
                return starts;
            starts.Add(0);
            float x = 0f;
            bool wrap = enableWordWrapping && wrapWidth > 0f;
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] == '\n')
                {
                    width = Math.Max(width, x);
                    x = 0f;
                    starts.Add(i + 1);
                    continue;
                }
                float a = Advance(s[i]);
                // Breaks before any character that would pass wrapWidth, even mid-word, whereas
                // TextMeshPro wraps at words; at width 50 and fontSize 36, 'ABCD' becomes 'AB' and
                // 'CD'.
                if (wrap && x > 0f && x + a > wrapWidth)
                {
                    width = Math.Max(width, x);
                    x = 0f;
                    starts.Add(i);
                }
                x += a;
            }
            width = Math.Max(width, x);
            return starts;
        }

        Vector2 Measure(string s, float wrapWidth)
        {
            List<int> starts = Layout(s, wrapWidth, out float w);
            return new Vector2(w, starts.Count * LineHeight);
        }

        // Builds the text info from the current text and settings and tells OnPreRenderText.
        public void ForceMeshUpdate(bool ignoreActiveState = false, bool forceTextReparsing = false)
        {
            // Only the character and line counts are filled in, with no mesh or per-character
            // info, and both arguments are ignored.
            string parsed = GetParsedText();
            m_textInfo = m_textInfo ?? new TMP_TextInfo();
            m_textInfo.characterCount = parsed.Length;
            m_textInfo.lineCount = Layout(parsed, RectSize.x, out _).Count;
            havePropertiesChanged = false;
            OnPreRenderText?.Invoke(m_textInfo);
        }

        public void UpdateGeometry(Mesh mesh, int index)
        {
            canvasRenderer.SetMesh(mesh);
        }

        /// <summary>
        /// Empty here; TextMeshPro pushes edited vertex data to the mesh and renderer.
        /// </summary>
        public void UpdateVertexData() { }

        public void UpdateVertexData(TMP_VertexDataUpdateFlags flags) { }

        public void SetVertices(Vector3[] vertices)
        {
            mesh.vertices = vertices;
        }

        public void UpdateMeshPadding() { }

        public void SetText(string sourceText)
        {
            text = sourceText;
        }

        public void SetText(string sourceText, bool syncTextInputBox)
        {
            text = sourceText;
        }

        public void SetText(StringBuilder sourceText)
        {
            text = sourceText?.ToString();
        }

        public void SetText(char[] sourceText)
        {
            text = sourceText == null ? null : new string(sourceText);
        }

        public void SetText(char[] sourceText, int start, int length)
        {
            text = new string(sourceText, start, length);
        }

        public void SetCharArray(char[] sourceText)
        {
            SetText(sourceText);
        }

        public void SetCharArray(char[] sourceText, int start, int length)
        {
            SetText(sourceText, start, length);
        }

        // "{i}" takes argument i; "{i:n}" takes it with n decimals.
        public void SetText(string sourceText, params float[] args)
        {
            text = Regex.Replace(sourceText, @"\{(\d)(?::(\d+))?\}", m =>
            {
                int i = m.Groups[1].Value[0] - '0';
                if (i >= args.Length)
                    return m.Value;
                if (!m.Groups[2].Success)
                    return args[i].ToString(CultureInfo.InvariantCulture);
                int decimals = int.Parse(m.Groups[2].Value);
                return Math.Round((decimal)args[i], decimals, MidpointRounding.AwayFromZero).ToString("F" + decimals, CultureInfo.InvariantCulture);
            });
        }

        public Vector2 GetPreferredValues()
        {
            return Measure(GetParsedText(), 0f);
        }

        public Vector2 GetPreferredValues(string text)
        {
            return Measure(Parse(text), 0f);
        }

        public Vector2 GetPreferredValues(float width, float height)
        {
            // The height argument is ignored; only the width limits the lines.
            return Measure(GetParsedText(), width);
        }

        public Vector2 GetPreferredValues(string text, float width, float height)
        {
            return Measure(Parse(text), width);
        }

        public Vector2 GetRenderedValues()
        {
            return Measure(GetParsedText(), RectSize.x);
        }

        public Vector2 GetRenderedValues(bool onlyVisibleCharacters)
        {
            // onlyVisibleCharacters is ignored, so every character is measured.
            return GetRenderedValues();
        }

        public TMP_TextInfo GetTextInfo(string text)
        {
            string parsed = Parse(text);
            return new TMP_TextInfo { characterCount = parsed.Length, lineCount = Layout(parsed, RectSize.x, out _).Count };
        }

        public void ComputeMarginSize() { }

        public void ClearMesh()
        {
            if (m_mesh != null)
                m_mesh.Clear();
        }

        public void ClearMesh(bool uploadGeometry)
        {
            ClearMesh();
        }

        public string GetParsedText()
        {
            return Parse(m_text);
        }

        // The text as shown: preprocessed, rich-text tags taken out.
        string Parse(string s)
        {
            if (textPreprocessor != null)
                s = textPreprocessor.PreprocessText(s);
            // Any run from '<' to '>' is removed, so 'a <x> b' shows as 'a  b', whereas
            // TextMeshPro leaves tags it does not know as visible text.
            return richText ? Regex.Replace(s ?? string.Empty, "<[^<>]*>", string.Empty) : s ?? string.Empty;
        }
    }
}
