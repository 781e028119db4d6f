// Stand-in for UnityEngine.Networking.DownloadHandler and DownloadHandlerScript (Unity engine): the plain handler
// keeps the body; a script handler gets ReceiveContentLength, ReceiveData and CompleteContent on the main thread.
using System.IO;
using System.Text;

namespace UnityEngine.Networking
{
    public class DownloadHandler
    {
        private readonly MemoryStream body = new MemoryStream();

        public string text
        {
            get
            {
                lock (body)
                {
                    return Encoding.UTF8.GetString(body.ToArray());
                }
            }
        }

        protected virtual bool ReceiveData(byte[] data, int dataLength)
        {
            return true;
        }

        protected virtual void ReceiveContentLength(int contentLength)
        {
        }

        protected virtual void CompleteContent()
        {
        }

        internal virtual void OnData(byte[] data)
        {
            lock (body)
            {
                body.Write(data, 0, data.Length);
            }
        }

        internal void OnContentLength(int contentLength)
        {
            ReceiveContentLength(contentLength);
        }

        internal void OnComplete()
        {
            CompleteContent();
        }
    }

    public class DownloadHandlerScript : DownloadHandler
    {
        internal override void OnData(byte[] data)
        {
            // The value ReceiveData returns is ignored here; in Unity, returning false stops the
            // download.
            ReceiveData(data, data.Length);
        }
    }
}
