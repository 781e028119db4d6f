/*
 * Loads images by URL through a disk cache in an ImageCache folder under persistentDataPath, where
 * each file is named by the URL's hash code. LoadImageAsync checks for that file and starts one of
 * two coroutines. DownloadImage fetches the URL, saves the texture as PNG and returns it, and
 * LoadLocalImage reads the saved file back. Both pass the texture, or null on error, to the
 * callback along with the original URL.
 */
using UnityEngine;
using System;
using System.Collections;
using System.IO;

namespace Sylevia.Client.ARLibrary.Common
{
	public class AsyncImageDownloader : MonoBehaviour
	{
		string path;
		void Awake()
		{
			path = Application.persistentDataPath + "/ImageCache/";
			if(!Directory.Exists(path))
			{
				Directory.CreateDirectory(path);
			}
		}

		public void LoadImageAsync(string url, Action<Texture2D, string> callback)
		{
			if(!File.Exists(path + url.GetHashCode())) 
			{
				StartCoroutine(DownloadImage(url, callback));
			}
			else
			{
				StartCoroutine(LoadLocalImage(url, callback));
			}
		}

		IEnumerator DownloadImage(string url, Action<Texture2D, string> callback)
		{
			WWW loader = new WWW(url);
			yield return loader;

			if (string.IsNullOrEmpty (loader.error)) 
			{
				Texture2D texture = loader.texture;
				File.WriteAllBytes (path + url.GetHashCode (), texture.EncodeToPNG ());
				callback (texture, url);
			} 
			else 
			{
				callback (null, url);
			}
		}

		IEnumerator LoadLocalImage(string url, Action<Texture2D, string> callback)
		{
			string loadUrl = "file:///" + path + url.GetHashCode();
			WWW www = new WWW (loadUrl);
			yield return www;

			if (string.IsNullOrEmpty (www.error)) 
			{
				callback (www.texture, url);
			} else 
			{
				callback (null, url);
			}
		}
	}
}
