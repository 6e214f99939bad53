// Stand-in for UnityEngine.Texture, Texture2D and RenderTexture: sizes and an RGBA pixel buffer (no GPU).
using System;

namespace UnityEngine
{
    public enum FilterMode
    {
        Point = 0,
        Bilinear = 1,
        Trilinear = 2
    }

    public enum TextureWrapMode
    {
        Repeat = 0,
        Clamp = 1,
        Mirror = 2,
        MirrorOnce = 3
    }

    public enum TextureFormat
    {
        Alpha8 = 1,
        RGB24 = 3,
        RGBA32 = 4,
        ARGB32 = 5
    }

    public class Texture : Object
    {
        internal int m_Width, m_Height;

        public virtual int width { get => m_Width; set => m_Width = value; }
        public virtual int height { get => m_Height; set => m_Height = value; }
        public FilterMode filterMode { get; set; } = FilterMode.Bilinear;
        public TextureWrapMode wrapMode { get; set; }
    }

    public sealed class Texture2D : Texture
    {
        // Row by row from the bottom row up, as Unity stores them.
        Color32[] pixels;

        /// <summary>
        /// mipChain is ignored and no mip levels exist, whereas Unity allocates them when it is
        /// true.
        /// </summary>
        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain)
        {
            format = textureFormat;
            Resize(width, height);
        }

        /// <summary>
        /// Internal here; Unity's two-argument constructor is public.
        /// </summary>
        internal Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, false) { }

        public TextureFormat format { get; private set; }

        // The encoded bytes last given to LoadImage (kept as loaded).
        internal byte[] m_Encoded;

        void Resize(int w, int h)
        {
            m_Width = Math.Max(0, w);
            m_Height = Math.Max(0, h);
            pixels = new Color32[m_Width * m_Height];
        }

        int Index(int x, int y)
        {
            if (m_Width == 0 || m_Height == 0) return -1;
            if (wrapMode == TextureWrapMode.Repeat)
            {
                x = ((x % m_Width) + m_Width) % m_Width;
                y = ((y % m_Height) + m_Height) % m_Height;
            }
            else
            {
                x = Mathf.Clamp(x, 0, m_Width - 1);
                y = Mathf.Clamp(y, 0, m_Height - 1);
            }
            return y * m_Width + x;
        }

        public Color GetPixel(int x, int y)
        {
            int i = Index(x, y);
            return i < 0 ? new Color(0f, 0f, 0f, 0f) : (Color)pixels[i];
        }

        public void SetPixel(int x, int y, Color color)
        {
            if (x >= 0 && y >= 0 && x < m_Width && y < m_Height) pixels[y * m_Width + x] = color;
        }

        public Color[] GetPixels()
        {
            Color[] c = new Color[pixels.Length];
            for (int i = 0; i < c.Length; i++) c[i] = pixels[i];
            return c;
        }

        public Color32[] GetPixels32() { return (Color32[])pixels.Clone(); }

        public void SetPixels(Color[] colors)
        {
            if (colors == null || colors.Length != pixels.Length) throw new ArgumentException("Array size must be at least width*height");
            for (int i = 0; i < colors.Length; i++) pixels[i] = colors[i];
        }

        public void SetPixels32(Color32[] colors)
        {
            if (colors == null || colors.Length != pixels.Length) throw new ArgumentException("Array size must be at least width*height");
            Array.Copy(colors, pixels, colors.Length);
        }

        /// <summary>
        /// Nothing is uploaded here; Unity copies the changed pixels to the GPU.
        /// </summary>
        public void Apply() { }

        // Reads from the screen / active RenderTexture: headless, that is an opaque black image.
        public void ReadPixels(Rect source, int destX, int destY)
        {
            for (int y = 0; y < (int)source.height; y++)
                for (int x = 0; x < (int)source.width; x++)
                    SetPixel(destX + x, destY + y, Color.black);
        }

        public bool LoadImage(byte[] data)
        {
            if (data == null || !Png.TryDecode(data, out int w, out int h, out Color32[] decoded))
                return false;
            Resize(w, h);
            if (decoded != null) pixels = decoded;
            m_Encoded = data;
            format = TextureFormat.RGBA32;
            return true;
        }

        public byte[] EncodeToPNG() { return Png.Encode(m_Width, m_Height, pixels); }
    }

    public class RenderTexture : Texture
    {
        public RenderTexture(int width, int height, int depth)
        {
            m_Width = width;
            m_Height = height;
            this.depth = depth;
        }

        public int depth { get; set; }

        public static RenderTexture active { get; set; }
    }
}
