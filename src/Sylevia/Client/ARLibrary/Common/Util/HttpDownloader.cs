/*
 * Downloads a list of files over HTTP with a pool of worker threads and reports combined progress.
 * DownloadFiles starts a size thread, which POSTs to each URL to add up content lengths and lets
 * OnFileSize cancel. It also starts a work thread that waits on mControlEvent until the size pass
 * ends. Only if every size was obtained and the caller agreed does the work thread start the
 * workers and queue every task. Workers share lockObject for the running flag and byte counters,
 * and stop when the last file finishes or any request fails. All callbacks run on these background
 * threads.
 */
using System;
using System.Threading;
using System.Net;
using System.IO;
using System.Collections.Generic;
using UnityEngine;

namespace Sylevia.Client.ARLibrary.Common.Util
{
    public class HttpDownloader
    {
        /// <summary>
        /// Receives the bytes downloaded so far across all files and the total from the size pass.
        /// </summary>
        public delegate void UpdateProgress(long download, long total);
		
        public UpdateProgress OnProgress;
        public Action OnSuccess;
        public Action<int> OnFailed;
        public Action OnCancel;
        public GotAllFileTotalSize OnFileSize;
        private Thread mFileSizeThread;
        private Thread mWorkThread;

        /// <summary>
        /// Each read from a response moves at most 10240 bytes, and progress is reported once per
        /// read.
        /// </summary>
        private const int BUFFER_SIZE = 1024 * 10;

        /// <summary>
        /// Failure codes passed to OnFailed. This class reports CODE_NOT_200 when a response status
        /// is not 200 and CODE_CONNECTION_ERROR when a request throws.
        /// </summary>
        public static int CODE_NOT_200 = 1;
        public static int CODE_CONNECTION_ERROR = 2;
        public static int CODE_PARSE_ERROR = 3;
        public static int CODE_ALBUM_ID_IS_NULL = 4;
        public static int CODE_NOT_FOUND_ALBUM = 5;
		
        /// <summary>
        /// mTotalTask is the file count and mTaskCount the number of files finished. The byte
        /// counters sum over every file.
        /// </summary>
        private int mTotalTask = 0;
        private int mTaskCount = 0;
        private long mTotalBytes = 0;
        private long mDownloadBytes = 0;

        public HttpDownloader() : this(2)
        {
        }

        private const int DEFAULT_THREAD_COUNT = 2;
 
        private Thread[] mTaskThreads;

        /// <summary>
        /// Worker threads wait in DeQueue here for the tasks that the work thread enqueues.
        /// </summary>
        private BlockQueue<FileDownloadInfo> mTaskQueue = new BlockQueue<FileDownloadInfo>(1000);
        private List<FileDownloadInfo> mFileInfoList;

        private object lockObject = new object(); 
		
        /// <summary>
        /// Cleared by CheckQuit or ForceQuit. Workers test it in their loop, and again under
        /// lockObject before writing each chunk.
        /// </summary>
        private bool mIsRunning = true;
		
        /// <summary>
        /// Starts unset. The size thread sets it on every exit path, so the work thread does not
        /// wait forever.
        /// </summary>
        private ManualResetEvent mControlEvent = new ManualResetEvent(false);

        private bool mHasGotAllFileSize = false;
        /// <summary>
        /// Stays true unless OnFileSize returns false, so with no OnFileSize handler the download
        /// goes ahead.
        /// </summary>
        private bool mUserDecide = true;

        public HttpDownloader(int threadCount)
        {

            // Threads are only created here and are started later by the work thread. A Thread can
            // be started only once, so each instance can run one DownloadFiles batch.
            mTaskThreads = new Thread[threadCount];
			
            for (int i = 0; i < threadCount; ++i)
            {
                mTaskThreads[i] = new Thread(new ThreadStart(ThreadDownloadTask));
                mTaskThreads[i].Name = "Thread " + i;
            }
        }
		
        public void DownloadFiles(List<FileDownloadInfo> fileInfos)
        {
            mFileInfoList = fileInfos;
            mTotalTask = fileInfos.Count;
			
            this.mFileSizeThread = new Thread(new ThreadStart(GetFileTotalSize));
            this.mFileSizeThread.Name = "File size thread";
            this.mFileSizeThread.Start();
			
            this.mWorkThread = new Thread(new ThreadStart(delegate()
                    {
                        // Blocks until the size pass ends, whether it succeeded or not.
                        mControlEvent.WaitOne(-1, true);
                        lock (lockObject)
                        {
                            // If the size pass failed or OnFileSize refused, the workers are never
                            // started and nothing is queued.
                            if (!mHasGotAllFileSize || !mUserDecide)
                            {
                                return;
                            }
                        }
				
                        // Workers start before tasks are queued, so each one first blocks on the
                        // empty queue.
                        for (int i = 0; i < mTaskThreads.Length; i++)
                        {
                            mTaskThreads[i].Start();
                        }
				
                        for (int j = 0; j < fileInfos.Count; j++)
                        {
                            mTaskQueue.EnQueue(mFileInfoList[j]);
                        }
                    }
                                                  ));
            mWorkThread.Name = "Work thread";
            mWorkThread.Start();
        }

        private void ThreadDownloadTask()
        {
            while (mIsRunning)
            {
                FileDownloadInfo fileInfo = mTaskQueue.DeQueue();
                // After Shutdown the queue hands back null instead of a task.
                if (fileInfo != null)
                {
                    DoDownload(fileInfo);
                }
            }
        }


        private void DoDownload(FileDownloadInfo info)
        {
            HttpWebRequest request = WebRequest.Create(info.URL) as HttpWebRequest;
            // The request is a POST with a 5000 ms timeout, the same as in the size pass.
            request.Method = "POST";
            request.Timeout = 5000;
            HttpWebResponse response = null;
            Stream responseStream = null;
            Stream fileStream = null;

            try
            {
                response = request.GetResponse() as HttpWebResponse;
                // A non-200 status that GetResponse returns instead of throwing stops every worker
                // and reports CODE_NOT_200.
                if (response.StatusCode == HttpStatusCode.OK)
                {

                    fileStream = new FileStream(info.savePath, FileMode.Create);
                    responseStream = response.GetResponseStream();

                    byte[] buffer = new byte[BUFFER_SIZE];
                    int size = 0;

                    while ((size = responseStream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        // The lock keeps the running check and the shared byte counter consistent
                        // with the other workers and with CheckQuit and ForceQuit.
                        lock (this.lockObject)
                        {
                            // Another thread has stopped the batch, so this download ends at this
                            // chunk and closes its streams before returning.
                            if (!mIsRunning)
                            {
                                if (fileStream != null)
                                {
                                    fileStream.Close();
                                }
								
                                if (responseStream != null)
                                {
                                    responseStream.Close();
                                }
								
                                if (response != null)
                                {
                                    response.Close();
                                }
                                return;
                            }
                            else
                            {
                                // Progress is cumulative across files. With files of 3000 and 7000
                                // bytes, OnProgress always sees a total of 10000, while the
                                // downloaded count grows from both workers' reads.
                                mDownloadBytes += size;
                                if (OnProgress != null)
                                {
                                    OnProgress(mDownloadBytes, mTotalBytes);
                                }
                            }
                        }
						
                        fileStream.Write(buffer, 0, size);
                    }
					
                    fileStream.Flush();
                    // A file counts as finished only after its whole body has been written and
                    // flushed.
                    CheckQuit();
                }
                else
                {
                    ForceQuit();
                    if (this.OnFailed != null)
                    {
                        OnFailed(CODE_NOT_200);
                    }
                }
				
            }
            catch (Exception e)
            {
                Debug.Log("exc: " + e.ToString());
                // Any exception, such as a connection error or timeout, stops every worker and
                // reports CODE_CONNECTION_ERROR.
                ForceQuit();
                if (this.OnFailed != null)
                {
                    OnFailed(CODE_CONNECTION_ERROR);
                }
            }
            finally
            {
                // Closing again after the early return inside the loop does no harm, so cleanup
                // stays in one place.
                if (fileStream != null)
                {
                    fileStream.Close();
                }
				
                if (responseStream != null)
                {
                    responseStream.Close();
                }
				
                if (response != null)
                {
                    response.Close();
                }
            }
        }

        private void CheckQuit()
        {
            // The increment is atomic, so two workers finishing together are both counted. With
            // three files, the third completion triggers success.
            Interlocked.Increment(ref mTaskCount);
            if (mTaskCount == mTotalTask)
            {
                lock (lockObject)
                {
                    // Clears the flag and shuts the queue so idle workers wake and leave their
                    // loop.
                    mIsRunning = false;
                    mTaskQueue.Shutdown();
                }
                
                // OnSuccess runs on the thread that finished the last file, outside the lock.
                if (OnSuccess != null)
                {
                    OnSuccess();
                }
            }
        }
        private void ForceQuit()
        {
            // Busy workers see the cleared flag at their next chunk and stop. Idle ones are woken
            // by the queue shutdown.
            lock (lockObject)
            {
                mIsRunning = false;
                mTaskQueue.Shutdown();
            }
        }
        private void GetFileTotalSize()
        {
            for (int i = 0; i < mFileInfoList.Count; i++)
            {
                HttpWebRequest request = null;
                HttpWebResponse response = null;
                try
                {
                    // The body is never read: only the status and ContentLength are taken before
                    // the request is aborted.
                    request = WebRequest.Create(mFileInfoList[i].URL) as HttpWebRequest;
                    request.Timeout = 5000;
                    request.Method = "POST";
                    response = request.GetResponse() as HttpWebResponse;
                    
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        mTotalBytes += response.ContentLength;
                        request.Abort();
                        response.Close();
                    }
                    else
                    {
                        try
                        {
                            request.Abort();
                            response.Close();
                        }
                        catch
                        {
                        }
                        lock (lockObject)
                        {
                            mHasGotAllFileSize = false;
                        }
                        
                        // Setting the event wakes the work thread, which sees the flag false and
                        // returns without starting workers.
                        mControlEvent.Set();
                        if (this.OnFailed != null)
                        {
                            OnFailed(CODE_NOT_200);
                        }
                        return;
                    }
                }
                catch (Exception e)
                {
                    Debug.Log("Request file size error:" + mFileInfoList[i].URL + ":" + e.ToString());   
                    
                    try
                    {
                        if (request != null) request.Abort();
                        if (response != null) response.Close();
                    }
                    catch
                    {
                    }
					
                    lock (lockObject)
                    {
                        mHasGotAllFileSize = false;
                    }
                    
                    mControlEvent.Set();
                    if (this.OnFailed != null)
                    {
                        OnFailed(CODE_CONNECTION_ERROR);
                    }
                    return;
                }
            }

            if (OnFileSize != null)
            {
                // The caller sees the total before any download starts, and returning false
                // cancels the batch.
                mUserDecide = OnFileSize(mTotalBytes);
            }

            lock (lockObject)
            {
                // Both flags are set before the event fires, so the work thread reads their final
                // values.
                mHasGotAllFileSize = true;
            }
            
            mControlEvent.Set();
        }

        /// <summary>
        /// Gets the summed byte count from the size pass, and its result becomes mUserDecide.
        /// </summary>
        public delegate bool GotAllFileTotalSize(long totalBytes);
    }
}
