// Stand-in for UnityEngine.WWW (Unity engine): loads an http(s) URL on a background task (real HTTP), or a local
// file (file://, a plain path, or jar:file://...!/assets/X, the APK's assets, read from the streaming assets folder).
using System;
using System.IO;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWW : CustomYieldInstruction, IDisposable
    {
        private volatile bool done;
        private byte[] data = new byte[0];
        private string failure;

        public WWW(string url)
        {
            if (url.StartsWith("http://") || url.StartsWith("https://"))
            {
                if (Application.internetReachability == NetworkReachability.NotReachable)
                {
                    Finish(null, "Cannot resolve destination host");
                    return;
                }
                EngineHost.BeginWork();
                Task.Run(() => Download(url));
                return;
            }
            string path = url;
            int assets = url.IndexOf("!/assets/");
            if (url.StartsWith("jar:file://") && assets >= 0)
            {
                path = Application.streamingAssetsPath + "/" + url.Substring(assets + "!/assets/".Length);
            }
            else if (url.StartsWith("file://"))
            {
                path = url.Substring("file://".Length);
            }
            try
            {
                Finish(File.ReadAllBytes(path), null);
            }
            catch (Exception e)
            {
                Finish(null, "Couldn't open file " + path + ": " + e.Message);
            }
        }

        private async Task Download(string url)
        {
            try
            {
                using (System.Net.Http.HttpResponseMessage response = await Networking.UnityWebRequest.client.GetAsync(url))
                {
                    byte[] body = await response.Content.ReadAsByteArrayAsync();
                    Finish(body, response.IsSuccessStatusCode ? null : (int)response.StatusCode + " " + response.ReasonPhrase);
                }
            }
            catch (Exception e)
            {
                Finish(null, "Cannot connect to destination host: " + e.Message);
            }
            EngineHost.EndWork();
        }

        private void Finish(byte[] body, string error)
        {
            data = body ?? new byte[0];
            failure = error;
            done = true;
        }

        public bool isDone
        {
            get { return done; }
        }

        public string error
        {
            get { return done ? failure : null; }
        }

        public byte[] bytes
        {
            get { return done ? data : new byte[0]; }
        }

        public Texture2D texture
        {
            get
            {
                Texture2D result = new Texture2D(2, 2);
                result.LoadImage(bytes);
                return result;
            }
        }

        /// <summary>
        /// Dispose does nothing in this stub, unlike Unity, where it aborts a download that is
        /// still running. Here the background task keeps going and still calls Finish and
        /// EngineHost.EndWork.
        /// </summary>
        public void Dispose()
        {
        }

        // A coroutine that yields a WWW waits until it is done.
        public override bool keepWaiting
        {
            get { return !done; }
        }
    }
}
