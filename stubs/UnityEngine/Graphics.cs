// Stand-in for Unity's rendering types (Unity engine): textures (size read from PNG/JPEG data),
// sprites, materials, shaders, cameras, canvases, renderers, audio listeners and GL. The phone runs
// headless here, so nothing is drawn: ReadPixels leaves no picture, and GL's lines are only kept as
// a list for the frame.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Globalization;

namespace UnityEngine
{
    public enum TextureFormat
    {
        RGB24 = 3,
    }

    public class Texture : Object
    {
        internal int w;
        internal int h;

        public virtual int width
        {
            get { return w; }
        }

        public virtual int height
        {
            get { return h; }
        }
    }

    public sealed class Texture2D : Texture
    {
        private byte[] png;

        public Texture2D(int width, int height)
        {
            w = width;
            h = height;
        }

        /// <summary>
        /// The format and mip-chain flag are ignored; Unity creates the texture in that format,
        /// with mipmaps when asked.
        /// </summary>
        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain) : this(width, height)
        {
        }

        // Reads the size of PNG or JPEG data and keeps PNG data; false (and 8x8) for other data.
        public bool LoadImage(byte[] data)
        {
            png = null;
            if (data != null && data.Length >= 24 && data[0] == 0x89 && data[1] == (byte)'P' && data[2] == (byte)'N' && data[3] == (byte)'G')
            {
                w = BigEndian(data, 16);
                h = BigEndian(data, 20);
                png = (byte[])data.Clone();
                return true;
            }
            for (int i = 2; data != null && i + 9 < data.Length && data[0] == 0xFF && data[1] == 0xD8;)
            {
                if (data[i] != 0xFF)
                {
                    break;
                }
                int marker = data[i + 1];
                int len = (data[i + 2] << 8) | data[i + 3];
                if (marker >= 0xC0 && marker <= 0xCF && marker != 0xC4 && marker != 0xC8 && marker != 0xCC)
                {
                    h = (data[i + 5] << 8) | data[i + 6];
                    w = (data[i + 7] << 8) | data[i + 8];
                    return true;
                }
                i += 2 + len;
            }
            w = 8;
            h = 8;
            return false;
        }

        private static int BigEndian(byte[] d, int i)
        {
            return (d[i] << 24) | (d[i + 1] << 16) | (d[i + 2] << 8) | d[i + 3];
        }

        public void ReadPixels(Rect source, int destX, int destY)
        {
            // This also drops the kept PNG data, so a later EncodeToPNG gives a blank image of the
            // texture's size.
            png = null;
        }

        /// <summary>
        /// Empty: there are no pixels to upload, whereas Unity's Apply sends changed pixels to the
        /// GPU.
        /// </summary>
        public void Apply()
        {
        }

        // The PNG data it was loaded from, or a blank PNG of its size (pixels are not decoded).
        public byte[] EncodeToPNG()
        {
            if (png != null)
            {
                return (byte[])png.Clone();
            }
            MemoryStream raw = new MemoryStream();
            using (ZLibStream z = new ZLibStream(raw, CompressionLevel.Fastest, true))
            {
                byte[] row = new byte[1 + w * 4];
                for (int y = 0; y < h; y++)
                {
                    z.Write(row, 0, row.Length);
                }
            }
            MemoryStream file = new MemoryStream();
            file.Write(new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A }, 0, 8);
            byte[] ihdr = new byte[13];
            PutBigEndian(ihdr, 0, w);
            PutBigEndian(ihdr, 4, h);
            ihdr[8] = 8;
            ihdr[9] = 6;
            Chunk(file, "IHDR", ihdr);
            Chunk(file, "IDAT", raw.ToArray());
            Chunk(file, "IEND", new byte[0]);
            return file.ToArray();
        }

        private static void PutBigEndian(byte[] d, int i, int v)
        {
            d[i] = (byte)(v >> 24);
            d[i + 1] = (byte)(v >> 16);
            d[i + 2] = (byte)(v >> 8);
            d[i + 3] = (byte)v;
        }

        private static void Chunk(Stream s, string type, byte[] data)
        {
            byte[] head = new byte[8];
            PutBigEndian(head, 0, data.Length);
            for (int i = 0; i < 4; i++)
            {
                head[4 + i] = (byte)type[i];
            }
            s.Write(head, 0, 8);
            s.Write(data, 0, data.Length);
            uint crc = 0xFFFFFFFF;
            for (int i = 4; i < 8 + data.Length; i++)
            {
                crc ^= i < 8 ? head[i] : data[i - 8];
                for (int k = 0; k < 8; k++)
                {
                    crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
                }
            }
            byte[] tail = new byte[4];
            PutBigEndian(tail, 0, (int)~crc);
            s.Write(tail, 0, 4);
        }
    }

    public sealed class Sprite : Object
    {
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit)
        {
            // Only the texture's name is kept; rect, pivot and pixelsPerUnit are ignored, whereas
            // Unity's sprite keeps them.
            Sprite s = new Sprite();
            s.name = texture != null ? texture.name : "";
            return s;
        }
    }

    public sealed class Shader : Object
    {
        private static readonly Dictionary<string, Shader> shaders = new Dictionary<string, Shader>();

        public static Shader Find(string name)
        {
            // Any name gives a shader, made and cached on first use; Unity returns null for a
            // shader it cannot find.
            lock (shaders)
            {
                Shader s;
                if (!shaders.TryGetValue(name, out s))
                {
                    s = new Shader();
                    s.name = name;
                    shaders[name] = s;
                }
                return s;
            }
        }
    }

    public class Material : Object
    {
        public Material(Shader shader)
        {
            this.shader = shader;
            color = Color.white;
        }

        public Material(Material source)
        {
            shader = source.shader;
            color = source.color;
            mainTexture = source.mainTexture;
            name = source.name;
        }

        public Shader shader { get; set; }
        public Color color { get; set; }
        public Texture mainTexture { get; set; }

        // Lines drawn after this take the material's colour.
        public bool SetPass(int pass)
        {
            GL.passColor = color;
            return pass == 0;
        }

        // A .mat file: "shader=Name" and "color=r,g,b,a" lines.
        internal static Material Parse(string text)
        {
            Material m = new Material(Shader.Find("Standard"));
            foreach (string line in text.Split('\n'))
            {
                int eq = line.IndexOf('=');
                string key = eq < 0 ? "" : line.Substring(0, eq).Trim();
                string value = eq < 0 ? "" : line.Substring(eq + 1).Trim();
                if (key == "shader")
                {
                    m.shader = Shader.Find(value);
                }
                else if (key == "color")
                {
                    string[] c = value.Split(',');
                    float[] v = { 1f, 1f, 1f, 1f };
                    for (int i = 0; i < c.Length && i < 4; i++)
                    {
                        v[i] = float.Parse(c[i].Trim(), CultureInfo.InvariantCulture);
                    }
                    m.color = new Color(v[0], v[1], v[2], v[3]);
                }
            }
            return m;
        }
    }

    public sealed class Camera : Behaviour
    {
        public float fieldOfView = 60f;
        /// <summary>
        /// Read once from Screen when the camera is made; in Unity the aspect follows the screen
        /// until it is set.
        /// </summary>
        public float aspect = Screen.width / (float)Screen.height;
    }

    public sealed class Canvas : Behaviour
    {
        public float scaleFactor = 1f;
    }

    public sealed class AudioListener : Behaviour
    {
    }

    public class Renderer : Component
    {
        private Material shared;
        private bool instanced;

        /// The mesh's box in the object's own space.
        public Bounds localBounds;

        /// The world-space box: the local box moved, scaled and turned with the transform.
        public Bounds bounds
        {
            get
            {
                Vector3 s = Vector3.Scale(transform.lossyScale, localBounds.size);
                Quaternion r = transform.rotation;
                Vector3 x = r * new Vector3(s.x, 0f, 0f), y = r * new Vector3(0f, s.y, 0f), z = r * new Vector3(0f, 0f, s.z);
                Vector3 size = new Vector3(Math.Abs(x.x) + Math.Abs(y.x) + Math.Abs(z.x), Math.Abs(x.y) + Math.Abs(y.y) + Math.Abs(z.y), Math.Abs(x.z) + Math.Abs(y.z) + Math.Abs(z.z));
                return new Bounds(transform.TransformPoint(localBounds.center), size);
            }
        }

        public Material sharedMaterial
        {
            get { return shared; }
            set
            {
                shared = value;
                instanced = false;
            }
        }

        // As in Unity, the first read gives this renderer its own copy of the shared material.
        public Material material
        {
            get
            {
                if (!instanced && shared != null)
                {
                    shared = new Material(shared);
                    instanced = true;
                }
                return shared;
            }
            set
            {
                shared = value;
                instanced = true;
            }
        }
    }

    public sealed class MeshRenderer : Renderer
    {
    }

    // A line GL drew: its two ends and the colour of the material last passed (SetPass).
    public struct DrawnLine
    {
        public Vector3 start;
        public Vector3 end;
        public Color color;
    }

    // Nothing is drawn; what would be is kept for the current frame (EngineHost.DrawnLines).
    public static class GL
    {
        public const int LINES = 1;

        internal static Color passColor = Color.white;
        private static int mode;
        private static Vector3? pending;

        /// <summary>
        /// Empty, as is PopMatrix: no matrices are saved or restored, unlike Unity's GL, which
        /// pushes and pops its matrix stack.
        /// </summary>
        public static void PushMatrix()
        {
        }

        public static void PopMatrix()
        {
        }

        public static void Begin(int mode)
        {
            GL.mode = mode;
            pending = null;
        }

        // GL.LINES joins the vertices in pairs.
        public static void Vertex(Vector3 v)
        {
            // Vertices in any other mode are dropped; Unity's GL also draws triangles, quads and
            // line strips.
            if (mode != LINES)
            {
                return;
            }
            if (pending == null)
            {
                pending = v;
                return;
            }
            EngineHost.DrawnLines.Add(new DrawnLine { start = pending.Value, end = v, color = passColor });
            pending = null;
        }

        public static void End()
        {
            mode = 0;
            pending = null;
        }
    }
}
