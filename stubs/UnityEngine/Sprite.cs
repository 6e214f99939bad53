// Stand-in for UnityEngine.Sprite and TextAsset: a texture region, and text/bytes.
namespace UnityEngine
{
    public sealed class Sprite : Object
    {
        public Texture2D texture { get; private set; }
        public Rect rect { get; private set; }
        public Vector2 pivot { get; private set; }

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot)
        {
            if (texture == null) return null;
            // Unity's pivot argument is relative (0..1); the property is in pixels.
            return new Sprite { texture = texture, rect = rect, pivot = new Vector2(pivot.x * rect.width, pivot.y * rect.height) };
        }
    }

    public class TextAsset : Object
    {
        readonly byte[] m_Bytes;

        public TextAsset() : this("") { }
        public TextAsset(string text) { m_Bytes = System.Text.Encoding.UTF8.GetBytes(text ?? ""); }
        internal TextAsset(string name, byte[] bytes) { this.name = name; m_Bytes = bytes; }

        public string text => m_Bytes.Length >= 3 && m_Bytes[0] == 0xEF && m_Bytes[1] == 0xBB && m_Bytes[2] == 0xBF
            ? System.Text.Encoding.UTF8.GetString(m_Bytes, 3, m_Bytes.Length - 3)
            : System.Text.Encoding.UTF8.GetString(m_Bytes);
        /// <summary>
        /// Returns the stored array itself, so changing it changes the asset; Unity's getter gives
        /// a fresh array on each call.
        /// </summary>
        public byte[] bytes => m_Bytes;

        public override string ToString() { return text; }
    }
}
