/*
 * Downloads a list of files in two coroutine passes run on a MonoBehaviour supplied by the caller.
 * The first pass POSTs to each URL, reads its Content-Length, aborts the request and sums the
 * sizes; once every file has reported, OnGetAllFilesSize gets the total and the second pass
 * starts. That pass downloads the files one after another, each into the FileStream held in
 * localFileStream, which the nested handler writes through its owner reference. Progress and
 * completion are measured against the combined byte total, not per file.
 */
using System;
using UnityEngine;
using Sylevia.Client.ARLibrary.Common.Util;
using UnityEngine.Networking;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine.SceneManagement;
/// <summary>
/// 单文件下载信息
/// </summary>
public class FileDownloadInfo
{
    /// <summary>
    /// 下载地址
    /// </summary>
    public string URL;
    /// <summary>
    /// 另存为路径
    /// </summary>
    public string savePath;

    public FileDownloadInfo()
    {

    }

    /// <summary>
    /// Pairs a source URL with the local path the downloaded bytes are written to.
    /// </summary>
    public FileDownloadInfo(string url, string path)
    {
        URL = url;
        savePath = path;
    }
}

/// <summary>
/// 基于Unity封装的文件下载类
/// </summary>
public class UnityFileDownloader : FileDownloader
{
    private MonoBehaviour monoBehaviour;
    /// <summary>
    /// 文件列表
    /// </summary>
    private List<FileDownloadInfo> mFileInfoList;
    /// <summary>
    /// 总计需要下载的字节数
    /// </summary>
    private long mFileTotalBytes;
    /// <summary>
    /// 已下载字节数
    /// </summary>
    private long mDownloadedBytes;
    /// <summary>
    /// 获取文件总Size方法执行次数计数变量
    /// </summary>
    private int fileCounter;

    /// <summary>
    /// Stream of the file currently being written; CustomDownloadHandler reaches it through its
    /// owner field, and it is set back to null after each file is closed.
    /// </summary>
    private System.IO.Stream localFileStream;
    /// <summary>
    /// 下载所有文件的总Size
    /// </summary>
    public Action<long> OnGetAllFilesSize;
    /// <summary>
    /// 下载被取消时的回调
    /// </summary>
    public Action OnCancel;

    /// <summary>
    /// Halts both passes by stopping all coroutines on the stored MonoBehaviour, including any
    /// unrelated ones, then closes a half-written file; no cancel or failure callback is raised.
    /// </summary>
    public void StopDownload()
    {
        monoBehaviour.StopAllCoroutines();
        if (localFileStream != null)
        {
            localFileStream.Close();
            localFileStream = null;
        }
    }

    /// <summary>
    /// 执行下载多个文件操作
    /// </summary>
    public void DownloadFiles(MonoBehaviour mb, List<FileDownloadInfo> fileInfos)
    {
        // A null or empty list raises OnCancel instead of failing, and leaves earlier state
        // untouched.
        if (fileInfos == null || fileInfos.Count == 0)
        {
            if (OnCancel != null)
            {
                OnCancel();
            }
            return;
        }

        mFileInfoList = fileInfos;
        monoBehaviour = mb;

        fileCounter = 0;
        mFileTotalBytes = 0;
        mDownloadedBytes = 0;

        monoBehaviour.StartCoroutine(GetFileTotalSize());
    }

    /// <summary>
    /// 获取所有文件的总Size
    /// </summary>
    public IEnumerator GetFileTotalSize()
    {
        // Files are probed one at a time; the loop moves on only after the previous request has
        // ended, aborted or not.
        for (int i = 0; i < mFileInfoList.Count; i++)
        {
            // Each size probe is a POST to the file URL, with a handler that aborts as soon as the
            // length header arrives.
            using (UnityWebRequest webRequest = new UnityWebRequest(mFileInfoList[i].URL, UnityWebRequest.kHttpVerbPOST))
            {
                FileSizeHandler handler = new FileSizeHandler();
                handler.request = webRequest;
                handler.OnReceiveSize = OnReceiveFileSize;
                webRequest.downloadHandler = handler;
                yield return webRequest.Send();
                if (!handler.sizeReceived)
                {
                    if (OnFailed != null)
                    {
                        OnFailed("Content-Length missing.");
                    }
                    yield break;
                }
            }
        }
    }

    /// <summary>
    /// 章节包文件Size获取回调
    /// </summary>
    /// <param name="size"></param>
    private void OnReceiveFileSize(int size)
    {
        // Example: sizes 100 and 300 give mFileTotalBytes 400 and fileCounter 2, which matches a
        // two-file list and triggers the download pass.
        mFileTotalBytes += size;
        fileCounter++;

        // Downloading starts only after every file has reported a size. A file whose response
        // never gives a length ends the size pass with OnFailed, so nothing downloads.
        if (fileCounter == mFileInfoList.Count)
        {
            //获取大小成功，开始执行下载任务
            if (OnGetAllFilesSize != null)
            {
                OnGetAllFilesSize(mFileTotalBytes);
            }

            monoBehaviour.StartCoroutine(StartDownloadFiles());
        }
    }

    /// <summary>
    /// 开始下载文件任务
    /// </summary>
    IEnumerator StartDownloadFiles()
    {
        fileCounter = 0;//一旦开始真正的下载任务，则清零计数变量

        // Files are fetched strictly in list order, one request at a time, each handler sharing
        // this object as owner.
        for (int i = 0; i < mFileInfoList.Count; i++)
        {

            using (UnityWebRequest webRequest = new UnityWebRequest(mFileInfoList[i].URL, UnityWebRequest.kHttpVerbPOST))
            {
                CustomDownloadHandler handler = new CustomDownloadHandler();
                handler.OnSuccess = OnSuccess;
                handler.OnProgress = OnProgress;
                handler.fileInfo = mFileInfoList[i];
                handler.owner = this;
                handler.request = webRequest;

                webRequest.downloadHandler = handler;

                try
                {
                    // FileMode.Create truncates an existing file at savePath or creates a new one;
                    // the stream must be open before Send because ReceiveData writes to it.
                    localFileStream = new System.IO.FileStream(mFileInfoList[i].savePath, System.IO.FileMode.Create);
                }
                catch (Exception err)
                {
                    Debug.Log(err.ToString());
                    if (OnFailed != null)
                    {
                        OnFailed(err.Message);
                    }
                    // If the file cannot be opened, OnFailed is raised and the loop stops. When
                    // the stream is null, Close throws and the inner catch still breaks.
                    try
                    {
                        localFileStream.Close();
                        localFileStream = null;
                        break;
                    }
                    catch
                    {
                        break;
                    }
                }

                yield return webRequest.Send();

                // The stream is closed after every file, whether or not the handler already closed
                // it in CompleteContent; close errors are ignored.
                if (localFileStream != null)
                {
                    try
                    {
                        localFileStream.Close();
                        localFileStream = null;
                    }
                    catch
                    { }
                }

                // A network error or an HTTP error status raises OnFailed and skips the
                // remaining files.
                if (webRequest.isNetworkError || webRequest.isHttpError)
                {
                    if (OnFailed != null)
                    {
                        OnFailed(webRequest.error);
                    }
                    break;
                }
            }
        }
    }

    /// <summary>
    /// 下载指定路径的单个文件
    /// </summary>
    /// <param name="URL">需要下载的目标文件路径</param>
    /// <param name="saveFile">另存为指定路径</param>
    public override void DownloadFile(string URL, string saveFile, MonoBehaviour mb = null)
    {
        // Wraps one URL and path in a single-item list so the same two-pass flow handles it.
        List<FileDownloadInfo> fileList = new List<FileDownloadInfo>();
        fileList.Add(new FileDownloadInfo(URL, saveFile));

        DownloadFiles(mb, fileList);
    }

    /// <summary>
    /// 自定义获取文件Size的下载类
    /// </summary>
    private class FileSizeHandler : DownloadHandlerScript
    {
        public UnityWebRequest request;
        /// <summary>
        /// 获取到文件Size时的回调
        /// </summary>
        public Action<int> OnReceiveSize;
        public bool sizeReceived;

        /// <summary>
        /// Unity calls this when the response's length header is read; the value is reported before
        /// Abort, so the size pass can go on to the next file.
        /// </summary>
        protected override void ReceiveContentLength(int contentLength)
        {
            base.ReceiveContentLength(contentLength);
            sizeReceived = true;
            if (OnReceiveSize != null)
            {
                OnReceiveSize(contentLength);
            }

            //在requestSize已返回的情况下直接把链接断掉，不执行下载操作
            request.Abort();
        }
    }

    /// <summary>
    /// 自定义分块下载类
    /// </summary>
    private class CustomDownloadHandler : DownloadHandlerScript
    {
        /// <summary>
        /// 下载成功时的回调
        /// </summary>
        public Action<string> OnSuccess;
        /// <summary>
        /// 下载进度更新时的回调
        /// </summary>
        public Action<string> OnProgress;
        public FileDownloadInfo fileInfo;
        public UnityFileDownloader owner;
        public UnityWebRequest request;

        /// <summary>
        /// The stream is closed and OnSuccess raised only when the bytes received across all files
        /// equal the summed total and the status is not an HTTP error, so with files of 100 and 300
        /// bytes success fires once, after the second.
        /// </summary>
        protected override void CompleteContent()
        {
            owner.localFileStream.Flush();
            if (owner.mDownloadedBytes == owner.mFileTotalBytes && !request.isHttpError)
            {
                owner.localFileStream.Close();
                if (OnSuccess != null)
                {
                    OnSuccess("Download success.");
                }
            }

            base.CompleteContent();
        }

        protected override bool ReceiveData(byte[] data, int dataLength)
        {
            // Counts bytes across the whole batch, not per file, so progress and the success test
            // in CompleteContent both use the combined total.
            owner.mDownloadedBytes += dataLength;

            if (OnProgress != null)
            {
                // Progress is a fraction of the batch total formatted as text; 100 of 400 bytes
                // reports 0.25.
                OnProgress(string.Format(@"{0}", (owner.mDownloadedBytes * 1.0f / owner.mFileTotalBytes)));
            }
            owner.localFileStream.Write(data, 0, dataLength);

            return base.ReceiveData(data, dataLength);
        }
    }


}
