// Stand-in for UnityEngine.TextGenerator, Font and wrap modes: a simple deterministic measure (Latin glyph half the font size wide, CJK/wide glyph the full size, line height the font size).
using System.Text.RegularExpressions;

namespace UnityEngine
{
    public enum HorizontalWrapMode { Wrap = 0, Overflow = 1 }

    public enum VerticalWrapMode { Truncate = 0, Overflow = 1 }

    public sealed class Font : Object { }

    public struct TextGenerationSettings
    {
        public int fontSize;
        public bool richText;
        public float scaleFactor;
        public HorizontalWrapMode horizontalOverflow;
        public Vector2 generationExtents;
    }

    public sealed class TextGenerator : System.IDisposable
    {
        static readonly Regex RichTag = new Regex(@"</?(b|i|color|size|material|quad)\b[^>]*>");

        public float GetPreferredWidth(string str, TextGenerationSettings settings)
        {
            float widest = 0f;
            foreach (string line in Plain(str, settings).Split('\n'))
                widest = Mathf.Max(widest, Measure(line, settings));
            return widest;
        }

        public float GetPreferredHeight(string str, TextGenerationSettings settings)
        {
            string plain = Plain(str, settings);
            if (plain.Length == 0)
                return 0f;
            float limit = settings.horizontalOverflow == HorizontalWrapMode.Wrap ? settings.generationExtents.x * Scale(settings) : 0f;
            int lines = 0;
            foreach (string line in plain.Split('\n'))
            {
                lines++;
                float x = 0f;
                foreach (char c in line)
                {
                    float w = Glyph(c, settings);
                    // A line breaks before any glyph that would pass the limit, even in the middle
                    // of a word, whereas Unity breaks at spaces where it can.
                    if (limit > 0f && x > 0f && x + w > limit)
                    {
                        lines++;
                        x = 0f;
                    }
                    x += w;
                }
            }
            return lines * settings.fontSize * Scale(settings);
        }

        public void Dispose() { }

        static string Plain(string str, TextGenerationSettings s) => s.richText ? RichTag.Replace(str ?? "", "") : str ?? "";

        static float Scale(TextGenerationSettings s) => s.scaleFactor > 0f ? s.scaleFactor : 1f;

        static float Glyph(char c, TextGenerationSettings s) => (c >= '\u2E80' ? 1f : 0.5f) * s.fontSize * Scale(s);

        static float Measure(string line, TextGenerationSettings s)
        {
            float w = 0f;
            foreach (char c in line)
                w += Glyph(c, s);
            return w;
        }
    }
}
