// Stand-in helper for Texture2D: a small PNG encoder/decoder (8-bit, non-interlaced) and the JPEG size reader.
using System;
using System.IO;
using System.IO.Compression;

namespace UnityEngine
{
    static class Png
    {
        static readonly byte[] Signature = { 137, 80, 78, 71, 13, 10, 26, 10 };
        static uint[] crcTable;

        static uint Crc(byte[] data, int start, int count)
        {
            if (crcTable == null)
            {
                uint[] t = new uint[256];
                for (uint n = 0; n < 256; n++)
                {
                    uint c = n;
                    for (int k = 0; k < 8; k++) c = (c & 1) != 0 ? 0xEDB88320u ^ (c >> 1) : c >> 1;
                    t[n] = c;
                }
                crcTable = t;
            }
            uint crc = 0xFFFFFFFFu;
            for (int i = start; i < start + count; i++) crc = crcTable[(crc ^ data[i]) & 0xFF] ^ (crc >> 8);
            return crc ^ 0xFFFFFFFFu;
        }

        static void WriteUInt(Stream s, uint v)
        {
            s.WriteByte((byte)(v >> 24)); s.WriteByte((byte)(v >> 16)); s.WriteByte((byte)(v >> 8)); s.WriteByte((byte)v);
        }

        static uint ReadUInt(byte[] d, int i) { return (uint)(d[i] << 24 | d[i + 1] << 16 | d[i + 2] << 8 | d[i + 3]); }

        static void Chunk(Stream s, string type, byte[] data)
        {
            byte[] buf = new byte[4 + data.Length];
            for (int i = 0; i < 4; i++) buf[i] = (byte)type[i];
            Array.Copy(data, 0, buf, 4, data.Length);
            WriteUInt(s, (uint)data.Length);
            s.Write(buf, 0, buf.Length);
            WriteUInt(s, Crc(buf, 0, buf.Length));
        }

        // RGBA8 PNG; pixels are bottom row first (Unity order), PNG rows are top first.
        internal static byte[] Encode(int width, int height, Color32[] pixels)
        {
            MemoryStream raw = new MemoryStream();
            using (ZLibStream z = new ZLibStream(raw, CompressionLevel.Optimal, true))
            {
                byte[] row = new byte[1 + width * 4];
                for (int y = height - 1; y >= 0; y--)
                {
                    for (int x = 0; x < width; x++)
                    {
                        Color32 c = pixels[y * width + x];
                        row[1 + x * 4] = c.r; row[2 + x * 4] = c.g; row[3 + x * 4] = c.b; row[4 + x * 4] = c.a;
                    }
                    z.Write(row, 0, row.Length);
                }
            }
            MemoryStream png = new MemoryStream();
            png.Write(Signature, 0, Signature.Length);
            MemoryStream ihdr = new MemoryStream();
            WriteUInt(ihdr, (uint)width);
            WriteUInt(ihdr, (uint)height);
            ihdr.Write(new byte[] { 8, 6, 0, 0, 0 }, 0, 5);
            Chunk(png, "IHDR", ihdr.ToArray());
            Chunk(png, "IDAT", raw.ToArray());
            Chunk(png, "IEND", new byte[0]);
            return png.ToArray();
        }

        // Reads the size of a PNG or JPEG; decodes the pixels of 8-bit non-interlaced PNGs (else pixels is null).
        internal static bool TryDecode(byte[] d, out int width, out int height, out Color32[] pixels)
        {
            width = height = 0;
            pixels = null;
            // JPEG data yields only its size here, with pixels left null, whereas Unity's
            // Texture2D.LoadImage decodes JPEG pixels as well.
            if (d.Length > 3 && d[0] == 0xFF && d[1] == 0xD8) return JpegSize(d, out width, out height);
            if (d.Length < 33) return false;
            for (int i = 0; i < 8; i++) if (d[i] != Signature[i]) return false;
            width = (int)ReadUInt(d, 16);
            height = (int)ReadUInt(d, 20);
            int depth = d[24], colorType = d[25], interlace = d[28];
            MemoryStream idat = new MemoryStream();
            byte[] palette = null, trns = null;
            for (int p = 8; p + 8 <= d.Length;)
            {
                int len = (int)ReadUInt(d, p);
                string type = System.Text.Encoding.ASCII.GetString(d, p + 4, 4);
                if (p + 12 + len > d.Length) break;
                if (type == "IDAT") idat.Write(d, p + 8, len);
                else if (type == "PLTE") palette = d.AsSpan(p + 8, len).ToArray();
                else if (type == "tRNS") trns = d.AsSpan(p + 8, len).ToArray();
                p += 12 + len;
            }
            int channels = colorType switch { 0 => 1, 2 => 3, 3 => 1, 4 => 2, 6 => 4, _ => 0 };
            if (depth != 8 || interlace != 0 || channels == 0 || (colorType == 3 && palette == null)) return true;
            int stride = width * channels;
            byte[] data = new byte[height * stride];
            try
            {
                idat.Position = 0;
                using (ZLibStream z = new ZLibStream(idat, CompressionMode.Decompress))
                {
                    byte[] prev = new byte[stride], cur = new byte[stride];
                    for (int y = 0; y < height; y++)
                    {
                        int filter = z.ReadByte();
                        z.ReadExactly(cur, 0, stride);
                        Unfilter(filter, cur, prev, channels);
                        Array.Copy(cur, 0, data, y * stride, stride);
                        byte[] t = prev; prev = cur; cur = t;
                    }
                }
            }
            catch (Exception)
            {
                return true;
            }
            pixels = new Color32[width * height];
            for (int y = 0; y < height; y++)
                for (int x = 0; x < width; x++)
                {
                    int i = y * stride + x * channels;
                    Color32 c;
                    switch (colorType)
                    {
                        case 0: c = new Color32(data[i], data[i], data[i], 255); break;
                        case 2: c = new Color32(data[i], data[i + 1], data[i + 2], 255); break;
                        case 3:
                            int k = data[i];
                            c = new Color32(palette[k * 3], palette[k * 3 + 1], palette[k * 3 + 2], trns != null && k < trns.Length ? trns[k] : (byte)255);
                            break;
                        case 4: c = new Color32(data[i], data[i], data[i], data[i + 1]); break;
                        default: c = new Color32(data[i], data[i + 1], data[i + 2], data[i + 3]); break;
                    }
                    pixels[(height - 1 - y) * width + x] = c;
                }
            return true;
        }

        static void Unfilter(int filter, byte[] cur, byte[] prev, int bpp)
        {
            for (int i = 0; i < cur.Length; i++)
            {
                int a = i >= bpp ? cur[i - bpp] : 0, b = prev[i], c = i >= bpp ? prev[i - bpp] : 0;
                switch (filter)
                {
                    case 1: cur[i] += (byte)a; break;
                    case 2: cur[i] += (byte)b; break;
                    case 3: cur[i] += (byte)((a + b) / 2); break;
                    case 4:
                        int p = a + b - c, pa = Math.Abs(p - a), pb = Math.Abs(p - b), pc = Math.Abs(p - c);
                        cur[i] += (byte)(pa <= pb && pa <= pc ? a : pb <= pc ? b : c);
                        break;
                }
            }
        }

        static bool JpegSize(byte[] d, out int width, out int height)
        {
            width = height = 0;
            for (int i = 2; i + 9 < d.Length;)
            {
                if (d[i] != 0xFF) return false;
                int marker = d[i + 1];
                int len = d[i + 2] << 8 | d[i + 3];
                if (marker >= 0xC0 && marker <= 0xCF && marker != 0xC4 && marker != 0xC8 && marker != 0xCC)
                {
                    height = d[i + 5] << 8 | d[i + 6];
                    width = d[i + 7] << 8 | d[i + 8];
                    return true;
                }
                i += 2 + len;
            }
            return false;
        }
    }
}
