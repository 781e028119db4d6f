// Stand-in for UnityEngine.AndroidJavaObject (Unity's bridge to Java) and for the phone's Java activity behind it
// (com.unity3d.player.UnityPlayer.currentActivity): httpRequest, downloadFile and extractZipFile do the real work
// (HTTP, file download with progress, unzip) in the background and answer "tag|content" through UnitySendMessage
// to ReceiveNativeMessage of the object named NativeReceiver; showToast shows a toast; getPhoneNumber gives "".
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Net.Http;
using System.Text.Json;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class AndroidJavaObject : IDisposable
    {
        private const string PlayerClass = "com.unity3d.player.UnityPlayer";
        private const string ActivityClass = "com.unity3d.player.UnityPlayerActivity";
        private const string Receiver = "NativeReceiver";
        private const string ReceiverMethod = "ReceiveNativeMessage";

        private readonly string className;

        /// <summary>
        /// The constructor here is internal and only records the class name, while Unity's
        /// AndroidJavaObject constructor is public and creates a Java object through JNI.
        /// </summary>
        internal AndroidJavaObject(string className)
        {
            this.className = className;
        }

        public FieldType GetStatic<FieldType>(string fieldName)
        {
            if (className == PlayerClass && fieldName == "currentActivity")
            {
                return (FieldType)(object)new AndroidJavaObject(ActivityClass);
            }
            // A missing field raises a plain Exception carrying the Java error text in this stub,
            // while Unity raises an AndroidJavaException.
            throw new Exception("java.lang.NoSuchFieldError: " + className + "." + fieldName);
        }

        public void Call(string methodName, params object[] args)
        {
            Call<object>(methodName, args);
        }

        public ReturnType Call<ReturnType>(string methodName, params object[] args)
        {
            if (className == ActivityClass)
            {
                switch (methodName)
                {
                    case "httpRequest":
                        InBackground((string)args[4], () => HttpRequest((string)args[0], (string)args[1], (string)args[2], (string)args[3], (string)args[4]));
                        return default(ReturnType);
                    case "downloadFile":
                        InBackground((string)args[3], () => DownloadFile((string)args[0], (string)args[1], (string)args[2], (string)args[3], (string)args[4]));
                        return default(ReturnType);
                    case "extractZipFile":
                        InBackground((string)args[3], () => ExtractZipFile((string)args[0], (string)args[1], (string)args[2], (string)args[4]), false);
                        return default(ReturnType);
                    case "showToast":
                        EngineHost.Toast((string)args[0]);
                        return default(ReturnType);
                    case "getPhoneNumber":
                        // The phone gives no number for its SIM.
                        return (ReturnType)(object)"";
                }
            }
            // Any other class or method also ends in a plain Exception here, while Unity raises an
            // AndroidJavaException for a Java NoSuchMethodError.
            throw new Exception("java.lang.NoSuchMethodError: " + className + "." + methodName);
        }

        /// <summary>
        /// Dispose does nothing in this stub; in Unity it releases the Java reference the object
        /// holds.
        /// </summary>
        public void Dispose()
        {
        }

        // Runs the work off the main thread; without a network, work that needs it fails at once with no traffic.
        private static void InBackground(string failTag, Func<Task> work, bool needsNetwork = true)
        {
            if (needsNetwork && Application.internetReachability == NetworkReachability.NotReachable)
            {
                Reply(failTag, "network is unreachable");
                return;
            }
            EngineHost.BeginWork();
            Task.Run(async () =>
            {
                try
                {
                    await work();
                }
                catch (Exception e)
                {
                    Reply(failTag, e.Message);
                }
                finally
                {
                    EngineHost.EndWork();
                }
            });
        }

        private static void Reply(string tag, string content)
        {
            EngineHost.SendMessage(Receiver, ReceiverMethod, tag + "|" + content);
        }

        // POST sends the parameters as a form; GET sends the URL as given.
        private static async Task HttpRequest(string url, string method, string paramsJson, string okTag, string failTag)
        {
            HttpRequestMessage request = new HttpRequestMessage(method == "POST" ? HttpMethod.Post : HttpMethod.Get, url);
            if (method == "POST")
            {
                List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();
                if (!string.IsNullOrEmpty(paramsJson))
                {
                    using (JsonDocument json = JsonDocument.Parse(paramsJson))
                    {
                        foreach (JsonProperty p in json.RootElement.EnumerateObject())
                        {
                            fields.Add(new KeyValuePair<string, string>(p.Name, p.Value.ValueKind == JsonValueKind.String ? p.Value.GetString() : p.Value.GetRawText()));
                        }
                    }
                }
                request.Content = new FormUrlEncodedContent(fields);
            }
            using (request)
            using (HttpResponseMessage response = await Networking.UnityWebRequest.client.SendAsync(request))
            {
                string body = await response.Content.ReadAsStringAsync();
                if (response.IsSuccessStatusCode)
                {
                    Reply(okTag, body);
                }
                else
                {
                    Reply(failTag, (int)response.StatusCode + " " + response.ReasonPhrase);
                }
            }
        }

        private static async Task DownloadFile(string url, string savePath, string okTag, string failTag, string progressTag)
        {
            try
            {
                using (HttpResponseMessage response = await Networking.UnityWebRequest.client.GetAsync(url, HttpCompletionOption.ResponseHeadersRead))
                {
                    if (!response.IsSuccessStatusCode)
                    {
                        Reply(failTag, (int)response.StatusCode + " " + response.ReasonPhrase);
                        return;
                    }
                    long total = response.Content.Headers.ContentLength ?? 0;
                    long received = 0;
                    int shown = -1;
                    using (Stream body = await response.Content.ReadAsStreamAsync())
                    using (FileStream file = File.Create(savePath))
                    {
                        byte[] buffer = new byte[16384];
                        int n;
                        while ((n = await body.ReadAsync(buffer, 0, buffer.Length)) > 0)
                        {
                            file.Write(buffer, 0, n);
                            received += n;
                            Progress(progressTag, received, total, ref shown);
                        }
                    }
                }
                Reply(okTag, savePath);
            }
            catch (Exception)
            {
                File.Delete(savePath);
                throw;
            }
        }

        private static Task ExtractZipFile(string zipFilePath, string destPath, string okTag, string progressTag)
        {
            using (ZipArchive zip = ZipFile.OpenRead(zipFilePath))
            {
                int shown = -1;
                for (int i = 0; i < zip.Entries.Count; i++)
                {
                    ZipArchiveEntry entry = zip.Entries[i];
                    string target = Path.Combine(destPath, entry.FullName);
                    if (entry.FullName.EndsWith("/"))
                    {
                        Directory.CreateDirectory(target);
                    }
                    else
                    {
                        Directory.CreateDirectory(Path.GetDirectoryName(target));
                        entry.ExtractToFile(target, true);
                    }
                    Progress(progressTag, i + 1, zip.Entries.Count, ref shown);
                }
            }
            Reply(okTag, destPath);
            return Task.CompletedTask;
        }

        // Progress goes as a 0-1 fraction, at most once per percent.
        private static void Progress(string tag, long done, long total, ref int shown)
        {
            if (total <= 0)
            {
                return;
            }
            int percent = (int)(done * 100 / total);
            if (percent != shown)
            {
                shown = percent;
                Reply(tag, (done / (float)total).ToString());
            }
        }
    }
}
