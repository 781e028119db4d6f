// Stand-in for UnityEngine.Networking.UnityWebRequest (Unity engine, 2017 API): real HTTP through
// System.Net.Http on a background task; Send() returns an AsyncOperation that is done when the response is in.
using System;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine.Networking
{
    public class UnityWebRequest : IDisposable
    {
        public const string kHttpVerbGET = "GET";
        public const string kHttpVerbPOST = "POST";

        internal static readonly HttpClient client = new HttpClient();

        private readonly string url;
        private readonly string method;
        private HttpContent content;
        private readonly CancellationTokenSource cancel = new CancellationTokenSource();
        private AsyncOperation operation;
        private volatile bool done;
        private volatile bool aborted;
        private volatile int status;

        public UnityWebRequest(string url, string method)
        {
            this.url = url;
            this.method = method;
        }

        public static UnityWebRequest Get(string uri)
        {
            UnityWebRequest request = new UnityWebRequest(uri, kHttpVerbGET);
            request.downloadHandler = new DownloadHandler();
            return request;
        }

        public static UnityWebRequest Post(string uri, WWWForm formData)
        {
            UnityWebRequest request = new UnityWebRequest(uri, kHttpVerbPOST);
            request.content = formData.ToContent();
            request.downloadHandler = new DownloadHandler();
            return request;
        }

        public DownloadHandler downloadHandler { get; set; }

        public string error { get; private set; }

        public bool isNetworkError { get; private set; }

        /// The response's status is 400 or above; known once the headers are in.
        public bool isHttpError
        {
            get { return status >= 400; }
        }

        public bool isDone
        {
            get { return done; }
        }

        public AsyncOperation Send()
        {
            // A second Send returns the same operation here; Unity refuses to send a request twice
            // and throws InvalidOperationException.
            if (operation != null)
            {
                return operation;
            }
            operation = new UnityWebRequestAsyncOperation(this);
            if (Application.internetReachability == NetworkReachability.NotReachable)
            {
                Finish("Cannot resolve destination host", false);
                return operation;
            }
            EngineHost.BeginWork();
            Task.Run(Run);
            return operation;
        }

        public void Abort()
        {
            aborted = true;
            cancel.Cancel();
        }

        public void Dispose()
        {
            // This only aborts a request that is still running; Unity's Dispose also frees the
            // request's native memory.
            if (operation != null && !done)
            {
                Abort();
            }
        }

        private async Task Run()
        {
            DownloadHandler handler = downloadHandler;
            bool script = handler is DownloadHandlerScript;
            string failure = null;
            try
            {
                using (HttpRequestMessage request = new HttpRequestMessage(new HttpMethod(method), url))
                {
                    request.Content = content;
                    using (HttpResponseMessage response = await client.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancel.Token))
                    {
                        status = (int)response.StatusCode;
                        long? length = response.Content.Headers.ContentLength;
                        if (script && length.HasValue)
                        {
                            int contentLength = (int)length.Value;
                            ToHandler(() => handler.OnContentLength(contentLength));
                        }
                        using (Stream body = await response.Content.ReadAsStreamAsync(cancel.Token))
                        {
                            byte[] buffer = new byte[16384];
                            int n;
                            while ((n = await body.ReadAsync(buffer, 0, buffer.Length, cancel.Token)) > 0)
                            {
                                if (handler == null)
                                {
                                    continue;
                                }
                                byte[] chunk = new byte[n];
                                Array.Copy(buffer, chunk, n);
                                if (script)
                                {
                                    ToHandler(() => handler.OnData(chunk));
                                }
                                else
                                {
                                    handler.OnData(chunk);
                                }
                            }
                        }
                        if (script)
                        {
                            ToHandler(handler.OnComplete);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                failure = aborted ? "Request aborted" : "Cannot connect to destination host: " + e.Message;
            }
            // Script handlers are called on the main thread, so the request is done only after them.
            Finish(failure, script);
            EngineHost.EndWork();
        }

        private void ToHandler(Action call)
        {
            EngineHost.RunOnMainThread(() =>
            {
                if (!aborted)
                {
                    call();
                }
            });
        }

        private void Finish(string failure, bool onMainThread)
        {
            Action finish = () =>
            {
                error = failure == null && isHttpError ? "Generic/unknown HTTP error" : failure;
                isNetworkError = failure != null;
                done = true;
            };
            if (onMainThread)
            {
                EngineHost.RunOnMainThread(finish);
            }
            else
            {
                finish();
            }
        }

        private class UnityWebRequestAsyncOperation : AsyncOperation
        {
            private readonly UnityWebRequest request;

            public UnityWebRequestAsyncOperation(UnityWebRequest request)
            {
                this.request = request;
            }

            public override bool isDone
            {
                get { return request.isDone; }
            }
        }
    }
}
