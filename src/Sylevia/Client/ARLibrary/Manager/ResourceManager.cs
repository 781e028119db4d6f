/*
 * Loads assets either from Unity's Resources folder or from encrypted asset bundles, and caches
 * decrypted bundles by name. An on-disk bundle is a wrapper holding a TextAsset named after the
 * bundle plus ".bytes". Those bytes are decrypted and loaded from memory as the real bundle, which
 * is cached, and then the wrapper is unloaded. Synchronous and coroutine variants share the cache,
 * and the coroutine variants report their result to a Lua callback. Coroutines run on the
 * MonoBehaviour given to the constructor, and Release stops them and unloads every cached bundle.
 */
using System.IO;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System.Security.Cryptography;
using System;
using LuaInterface;
using Sylevia.Client.ARLibrary.Common.Util;

namespace Sylevia.Client.ARLibrary.Manager
{
    public class ResourceManager
    {
        /// <summary>
        /// Host for the coroutines started here; Release stops every coroutine on it, including
        /// ones this class did not start.
        /// </summary>
        private MonoBehaviour mBehaviour;
        /// <summary>
        /// Decrypted bundles keyed by bundle name; at most one bundle per name is kept, and extra
        /// copies are unloaded as they load.
        /// </summary>
        private Dictionary<string, AssetBundle> assetBundleContainer = new Dictionary<string, AssetBundle>();

        public ResourceManager(MonoBehaviour mb)
        {
            this.mBehaviour = mb;
        }

        public GameObject LoadGameObject(string path)
        {
            // Returns null when nothing at that Resources path is a GameObject.
            return Resources.Load<GameObject>(path);
        }
        public UnityEngine.Object LoadAsset(string path)
        {
            return Resources.Load(path);
        }
        public void UnloadUnusedAssets()
        {
            Resources.UnloadUnusedAssets();
        }
        public void UnloadAsset(UnityEngine.Object obj)
        {
            Resources.UnloadAsset(obj);
        }

        public void LoadAssetFromBundleAsync(LuaTable self, LuaFunction callback, string path,string assetbundleName, string assetName)
        {
            mBehaviour.StartCoroutine(DoLoadAssetFromBundleAsync(self,callback,path, assetbundleName, assetName));
        }

        private IEnumerator DoLoadAssetFromBundleAsync(LuaTable self, LuaFunction callback, string path,string assetbundleName, string assetName)
        {
            UnityEngine.Object assetObj = null;
            AssetBundle bundle = null;

            // A cached bundle is tried first; if it lacks the asset, the code falls back to
            // reading the file below.
            this.assetBundleContainer.TryGetValue(assetbundleName, out bundle);
            if (bundle != null)
            {
                var abRequest = bundle.LoadAssetAsync(assetName);
                yield return abRequest;           
                assetObj = abRequest.asset;
            }

            // Reached on a cache miss or when the cached bundle has no such asset; a missing file
            // leaves assetObj null, and the callback still runs.
            if(assetObj == null && File.Exists(path))
            {
                var abcRequest = AssetBundle.LoadFromFileAsync(path);
                yield return abcRequest;
                bundle = abcRequest.assetBundle;
                if(bundle != null)
                {
                    var abRequest = bundle.LoadAssetAsync<TextAsset>(assetbundleName + ".bytes");
                    yield return abRequest;

                    var textAsset = abRequest.asset as TextAsset;
                    // The wrapper's text asset holds the encrypted inner bundle, which EncryptTool
                    // decrypts here.
                    byte[] decryptByteArray = EncryptTool.CuatomDecryptByteArray(textAsset.bytes, 134);
                    var memoryABCRequest = AssetBundle.LoadFromMemoryAsync(decryptByteArray);
                    yield return memoryABCRequest;
                    AssetBundle ab = memoryABCRequest.assetBundle;
                    if (ab != null)
                    {
                        var memoryABRequest = ab.LoadAssetAsync(assetName);
                        yield return memoryABRequest;
                        assetObj = memoryABRequest.asset;
                        // A bundle already cached under this name is kept; this copy is then
                        // unloaded without its loaded objects.
                        if (this.assetBundleContainer.ContainsKey(assetbundleName))
                            ab.Unload(false);
                        else
                            this.assetBundleContainer.Add(assetbundleName, ab);
                    }
                    // Unloading the wrapper with true frees it and its text asset; the decrypted
                    // bundle is a separate bundle and stays loaded.
                    bundle.Unload(true);
                    decryptByteArray = null;
                }
            }
            if(callback != null)
            {
                // Pushes self and then the asset, which may be null, as the two call arguments.
                // The LuaFunction is disposed afterwards, so each callback passed in serves one
                // call.
                callback.BeginPCall();
                callback.Push(self);
                callback.Push(assetObj);
                callback.PCall();
                callback.EndPCall();
                callback.Dispose();
            }
        }

        public UnityEngine.Object LoadAssetFromBundle(string path,string assetbundleName, string assetName)
        {
            UnityEngine.Object obj = null;
            AssetBundle bundle = null;

            // A cache hit returns at once; the file is read only when the asset isn't found in a
            // cached bundle.
            obj = LoadAssetFromMemory(assetbundleName, assetName);

            if(obj != null)
            {
                return obj;
            }

            if(File.Exists(path))
            {
                bundle = AssetBundle.LoadFromFile(path);
                if (bundle != null)
                {
                    var textAsset = bundle.LoadAsset<TextAsset>(assetbundleName + ".bytes");
                    byte[] decryptByteArray = EncryptTool.CuatomDecryptByteArray(textAsset.bytes, 134);
                    AssetBundle ab = AssetBundle.LoadFromMemory(decryptByteArray);
                    if (ab != null)
                    {
                        obj = ab.LoadAsset(assetName);
                        // Example: if the asset missed the cached "ui" bundle, the "ui" copy
                        // loaded here is unloaded with false and the cached one is kept, so obj
                        // loaded from this copy stays valid.
                        if (this.assetBundleContainer.ContainsKey(assetbundleName))
                            ab.Unload(false);
                        else
                            this.assetBundleContainer.Add(assetbundleName, ab);
                    }
                    bundle.Unload(true);
                }
            }

            return obj;
        }

        private void Fix(GameObject obj, string path)
        {
            if (obj == null)
                return;

            MeshRenderer mr = obj.GetComponent<MeshRenderer>();
            if(mr != null)
            {
                Material mat = mr.sharedMaterial;
                if(mat != null && mat.shader != null && mat.shader.name.Equals("Standard"))
                {
                    mat.shader = Shader.Find(mat.shader.name);
                }
            }

            foreach(Transform t in obj.transform)
            {
                Fix(t.gameObject, path);
            }
        }

        /// <summary>
        /// Returns null if no bundle is cached under that name or the bundle has no such asset; it
        /// never reads from disk.
        /// </summary>
        public UnityEngine.Object LoadAssetFromMemory(string assetbundleName, string assetName)
        {
            UnityEngine.Object obj = null;
            AssetBundle bundle = null;
            this.assetBundleContainer.TryGetValue(assetbundleName, out bundle);
            if (bundle != null)
            {
                obj = bundle.LoadAsset(assetName);
            }

            return obj;
        }

        public void LoadAssetFromMemoryAsync(LuaTable self, LuaFunction callback, string assetbundleName, string assetName)
        {
            mBehaviour.StartCoroutine(DoLoadAssetFromMemoryAsync(self, callback, assetbundleName, assetName));
        }

        /// <summary>
        /// Does the same cache-only lookup as LoadAssetFromMemory, but loads asynchronously and
        /// reports through the Lua callback, passing null on a miss.
        /// </summary>
        private IEnumerator DoLoadAssetFromMemoryAsync(LuaTable self, LuaFunction callback, string assetbundleName, string assetName)
        {
            UnityEngine.Object obj = null;
            AssetBundle bundle = null;
            this.assetBundleContainer.TryGetValue(assetbundleName, out bundle);
            if (bundle != null)
            {
                var abRequest = bundle.LoadAssetAsync(assetName);
                yield return abRequest;
                obj = abRequest.asset;
            }
            if (callback != null)
            {
                callback.BeginPCall();
                callback.Push(self);
                callback.Push(obj);
                callback.PCall();
                callback.EndPCall();
                callback.Dispose();
            }
        }

        public void UnloadAssetBundle(string name, bool unloadAllLoadedObjects = true)
        {
            AssetBundle ab = null;
            this.assetBundleContainer.TryGetValue(name, out ab);
            if (ab != null)
                ab.Unload(unloadAllLoadedObjects);
            // The key is removed even when no bundle was cached, which is a no-op; with the
            // default true, objects already loaded from the bundle are destroyed too.
            assetBundleContainer.Remove(name);
        }

        public void Release()
        {
            mBehaviour.StopAllCoroutines();
            foreach (KeyValuePair<string, AssetBundle> kv in assetBundleContainer)
            {
                // Unloading with true destroys every object loaded from the cached bundles, so
                // anything still in use from them goes missing.
                kv.Value.Unload(true);
            }
            assetBundleContainer.Clear();
        }
    }
}
