// Stand-in for the TextMeshPro assets and small types TMP_Text's properties hold (font, sprites, styles, gradients, preprocessor).
using UnityEngine;

namespace TMPro
{
    public class TMP_FontAsset : ScriptableObject { }

    public class TMP_SpriteAsset : ScriptableObject { }

    public class TMP_StyleSheet : ScriptableObject { }

    public class TMP_ColorGradient : ScriptableObject { }

    public class TMP_Style { }

    public struct VertexGradient { }

    public interface ITextPreprocessor
    {
        string PreprocessText(string text);
    }

    // What the last layout of a text found.
    public class TMP_TextInfo
    {
        public int characterCount;
        public int lineCount;
    }
}
