// Stand-in for UnityEngine's shader, texture and GPU resource types (engine not rebuilt; nothing is drawn).
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace UnityEngine
{
    public enum FilterMode { Point = 0 }
    /// <summary>
    /// Has no members here, unlike Unity's TextureFormat, which names each texture format.
    /// </summary>
    public enum TextureFormat { }
    public enum RenderTextureFormat { Default = 7 }
    public enum RenderTextureReadWrite { Default = 0 }
    [Flags] public enum RenderTextureMemoryless { None = 0 }
    public enum CubemapFace { Unknown = -1 }
    public enum MeshTopology { }

    public partial class Shader : Object
    {
        static Dictionary<string, Shader> m_found = new Dictionary<string, Shader>();

        // A named shader object; the same name gives the same shader while it lives.
        public static Shader Find(string name)
        {
            Shader s;
            // Unity's Shader.Find gives null for an unknown name; this stub never does, and makes
            // and caches a new shader for any name.
            if (!m_found.TryGetValue(name, out s) || s == null)
            {
                s = new Shader();
                s.name = name;
                m_found[name] = s;
            }
            return s;
        }
    }

    public partial class Texture : Object
    {
        public virtual int width { get; set; }
        public virtual int height { get; set; }
    }

    public partial class Texture2D : Texture
    {
        Color32[] m_pixels;

        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
            m_pixels = new Color32[width * height];
        }

        Texture2D() : this(4, 4)
        {
        }

        // A real RGBA PNG of the held pixels (rows stored bottom-up, as Unity does).
        public byte[] EncodeToPNG()
        {
            var raw = new MemoryStream();
            for (int y = height - 1; y >= 0; --y)
            {
                raw.WriteByte(0);
                for (int x = 0; x < width; ++x)
                {
                    Color32 c = m_pixels[y * width + x];
                    raw.Write(new byte[] { c.r, c.g, c.b, c.a }, 0, 4);
                }
            }
            var z = new MemoryStream();
            using (var zs = new ZLibStream(z, CompressionLevel.Optimal, true))
            {
                raw.Position = 0;
                raw.CopyTo(zs);
            }
            var png = new MemoryStream();
            png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 }, 0, 8);
            var hdr = new byte[13];
            BigEndian(hdr, 0, (uint)width);
            BigEndian(hdr, 4, (uint)height);
            hdr[8] = 8;
            hdr[9] = 6;
            Chunk(png, "IHDR", hdr);
            Chunk(png, "IDAT", z.ToArray());
            Chunk(png, "IEND", new byte[0]);
            return png.ToArray();
        }

        static void BigEndian(byte[] b, int at, uint v)
        {
            b[at] = (byte)(v >> 24); b[at + 1] = (byte)(v >> 16); b[at + 2] = (byte)(v >> 8); b[at + 3] = (byte)v;
        }

        static void Chunk(Stream s, string type, byte[] data)
        {
            var b = new byte[12 + data.Length];
            BigEndian(b, 0, (uint)data.Length);
            for (int i = 0; i < 4; ++i) b[4 + i] = (byte)type[i];
            Array.Copy(data, 0, b, 8, data.Length);
            uint crc = 0xFFFFFFFF;
            for (int i = 4; i < 8 + data.Length; ++i)
            {
                crc ^= b[i];
                for (int k = 0; k < 8; ++k) crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
            }
            BigEndian(b, 8 + data.Length, ~crc);
            s.Write(b, 0, b.Length);
        }
    }

    public partial struct RenderTextureDescriptor
    {
    }

    public partial class RenderTexture : Texture
    {
    }

    public partial class MaterialPropertyBlock
    {
    }

    public partial class ComputeShader : Object
    {
    }

    public partial class ComputeBuffer : IDisposable
    {
        /// <summary>
        /// Frees nothing here, unlike Unity, where Dispose releases the buffer's GPU memory.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
