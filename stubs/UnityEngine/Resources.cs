// Stand-in for UnityEngine.Resources and AssetBundle (Unity engine): assets read from
// <ProjectRoot>/Resources/<path>.<kind> (prefab in the plain form, png/jpg texture, mat material,
// txt/bytes/json/xml text asset); an asset bundle is a zip of such files.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace UnityEngine
{
    public static class Resources
    {
        private static readonly string[] kinds = { ".prefab", ".png", ".jpg", ".jpeg", ".mat", ".txt", ".bytes", ".json", ".xml" };
        private static readonly Dictionary<string, Object> cache = new Dictionary<string, Object>();

        public static Object Load(string path)
        {
            return Load(path, typeof(Object));
        }

        public static T Load<T>(string path) where T : Object
        {
            return Load(path, typeof(T)) as T;
        }

        public static Object Load(string path, Type systemTypeInstance)
        {
            foreach (string kind in kinds)
            {
                string file = Path.Combine(EngineHost.ProjectRoot, "Resources", path + kind);
                Object asset;
                if (!cache.TryGetValue(file, out asset) || asset == null)
                {
                    if (!File.Exists(file))
                    {
                        continue;
                    }
                    asset = FromBytes(Path.GetFileName(file), File.ReadAllBytes(file), file);
                    cache[file] = asset;
                }
                Object typed = As(asset, systemTypeInstance);
                if (typed != null)
                {
                    return typed;
                }
            }
            return null;
        }

        // A GameObject gives its component when a component type is asked for; a texture gives a
        // whole-texture sprite when a Sprite is asked for.
        internal static Object As(Object asset, Type type)
        {
            if (asset is GameObject && typeof(Component).IsAssignableFrom(type))
            {
                return ((GameObject)asset).GetComponent(type);
            }
            // Unity gives a Sprite only for a texture imported as one. Here any png or jpg gives
            // one, built anew on each call from the whole texture, with a centred pivot and 100
            // pixels per unit, so two loads never return the same Sprite.
            if (asset is Texture2D && type == typeof(Sprite))
            {
                Texture2D t = (Texture2D)asset;
                return Sprite.Create(t, new Rect(0, 0, t.width, t.height), new Vector2(0.5f, 0.5f), 100f);
            }
            return type.IsInstanceOfType(asset) ? asset : null;
        }

        internal static Object FromBytes(string fileName, byte[] data, string origin)
        {
            string ext = Path.GetExtension(fileName).ToLowerInvariant();
            string name = Path.GetFileNameWithoutExtension(fileName);
            Object asset;
            if (ext == ".prefab")
            {
                List<GameObject> built = PlainFile.Parse(Encoding.UTF8.GetString(data), origin).Build();
                if (built.Count == 0)
                {
                    return null;
                }
                asset = built[0];
            }
            else if (ext == ".png" || ext == ".jpg" || ext == ".jpeg")
            {
                Texture2D t = new Texture2D(2, 2);
                t.LoadImage(data);
                asset = t;
            }
            else if (ext == ".mat")
            {
                asset = Material.Parse(Encoding.UTF8.GetString(data));
            }
            else
            {
                asset = new TextAsset(data);
            }
            asset.name = name;
            return asset;
        }

        internal static void ClearCache()
        {
            cache.Clear();
        }

        /// <summary>
        /// Unity frees the assets that nothing references. Here only the cache is emptied, so each
        /// later Load parses its file again, and the returned operation is already done.
        /// </summary>
        public static AsyncOperation UnloadUnusedAssets()
        {
            cache.Clear();
            return new AsyncOperation(true);
        }

        /// <summary>
        /// Unity frees the asset's memory and reloads it on next use. Here only its cache entry is
        /// dropped, so the next Load builds a new object while this one is not marked destroyed.
        /// </summary>
        public static void UnloadAsset(Object assetToUnload)
        {
            foreach (KeyValuePair<string, Object> kv in cache)
            {
                if (ReferenceEquals(kv.Value, assetToUnload))
                {
                    cache.Remove(kv.Key);
                    break;
                }
            }
        }
    }

    public sealed class AssetBundleRequest : AsyncOperation
    {
        internal AssetBundleRequest(Object asset) : base(true)
        {
            this.asset = asset;
        }

        public Object asset { get; private set; }
    }

    public sealed class AssetBundleCreateRequest : AsyncOperation
    {
        internal AssetBundleCreateRequest(AssetBundle bundle) : base(true)
        {
            assetBundle = bundle;
        }

        public AssetBundle assetBundle { get; private set; }
    }

    public sealed class AssetBundle : Object
    {
        private readonly Dictionary<string, byte[]> files = new Dictionary<string, byte[]>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>(StringComparer.OrdinalIgnoreCase);

        private AssetBundle()
        {
        }

        public static AssetBundle LoadFromFile(string path)
        {
            if (!File.Exists(path))
            {
                Debug.LogError("Unable to open archive file: " + path);
                return null;
            }
            AssetBundle b = LoadFromMemory(File.ReadAllBytes(path));
            if (b != null)
            {
                b.name = Path.GetFileName(path);
            }
            return b;
        }

        public static AssetBundle LoadFromMemory(byte[] binary)
        {
            AssetBundle b = new AssetBundle();
            try
            {
                using (ZipArchive zip = new ZipArchive(new MemoryStream(binary), ZipArchiveMode.Read))
                {
                    foreach (ZipArchiveEntry e in zip.Entries)
                    {
                        if (e.Name.Length == 0)
                        {
                            continue;
                        }
                        using (Stream s = e.Open())
                        {
                            MemoryStream m = new MemoryStream();
                            s.CopyTo(m);
                            b.files[e.FullName] = m.ToArray();
                        }
                    }
                }
            }
            catch (InvalidDataException)
            {
                Debug.LogError("Failed to decompress data for the AssetBundle 'Memory'.");
                return null;
            }
            return b;
        }

        /// <summary>
        /// These finish before they return, so the request is already done, whereas Unity's loads
        /// run over later frames.
        /// </summary>
        public static AssetBundleCreateRequest LoadFromFileAsync(string path)
        {
            return new AssetBundleCreateRequest(LoadFromFile(path));
        }

        public static AssetBundleCreateRequest LoadFromMemoryAsync(byte[] binary)
        {
            return new AssetBundleCreateRequest(LoadFromMemory(binary));
        }

        public Object LoadAsset(string name)
        {
            return LoadAsset(name, typeof(Object));
        }

        public T LoadAsset<T>(string name) where T : Object
        {
            return LoadAsset(name, typeof(T)) as T;
        }

        // By the entry's path, its file name, or its file name without extension.
        public Object LoadAsset(string name, Type type)
        {
            foreach (KeyValuePair<string, byte[]> kv in files)
            {
                string file = Path.GetFileName(kv.Key);
                if (!string.Equals(kv.Key, name, StringComparison.OrdinalIgnoreCase) && !string.Equals(file, name, StringComparison.OrdinalIgnoreCase)
                    && !string.Equals(Path.GetFileNameWithoutExtension(file), name, StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }
                Object asset;
                if (!loaded.TryGetValue(kv.Key, out asset))
                {
                    asset = Resources.FromBytes(file, kv.Value, this.name + "/" + kv.Key);
                    loaded[kv.Key] = asset;
                }
                Object typed = Resources.As(asset, type);
                if (typed != null)
                {
                    return typed;
                }
            }
            return null;
        }

        public AssetBundleRequest LoadAssetAsync(string name)
        {
            return new AssetBundleRequest(LoadAsset(name));
        }

        public AssetBundleRequest LoadAssetAsync<T>(string name) where T : Object
        {
            return new AssetBundleRequest(LoadAsset<T>(name));
        }

        public void Unload(bool unloadAllLoadedObjects)
        {
            if (unloadAllLoadedObjects)
            {
                foreach (Object o in loaded.Values)
                {
                    if (o != null)
                    {
                        o.destroyed = true;
                    }
                }
            }
            loaded.Clear();
            files.Clear();
            destroyed = true;
        }
    }

    /// <summary>
    /// Unity's TextAsset also has a text property; this stub gives only bytes.
    /// </summary>
    public class TextAsset : Object
    {
        private readonly byte[] data;

        internal TextAsset(byte[] bytes)
        {
            data = bytes;
        }

        public byte[] bytes
        {
            get { return data; }
        }
    }
}
