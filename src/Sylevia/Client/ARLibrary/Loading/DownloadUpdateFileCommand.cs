/*
 * Downloads the changed asset files one at a time, then moves to the AR scene. Execute receives
 * downloadList by injection. On a mobile data network with the Wi-Fi-only preference set, it first
 * asks for confirmation; otherwise it starts the StartDownload coroutine on LoadingRoot. Each
 * successful download advances downloadCounter and starts the next item. A failure shows a dialog
 * that returns to the shelf.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.Events;
using Sylevia.Client.ARLibrary.Common;
using Sylevia.Client.ARLibrary.Common.Util;
using Sylevia.Client.ARLibrary.Main;
using Sylevia.Client.ARLibrary.Manager;

namespace Sylevia.Client.ARLibrary.Loading
{
    public class DownloadUpdateFileCommand: strange.extensions.command.impl.Command
    {
        [Inject(strange.extensions.context.api.ContextKeys.CONTEXT_VIEW)]
        public GameObject contextView { get; set; }

        [Inject]
        public GotoARSceneSignal gotoARSceneSignal { get; set; }

        [Inject]
        public LoadShelfAndDestroyLoadingSignal loadShelfAndDestroyLoadingSignal { get; set; }
        
        /// <summary>
        /// Items queued by CheckFileUpdate, each with downloadURL and localSavePath set; the list
        /// may be null or empty.
        /// </summary>
        [Inject]
        public List<HotUpdateFileModel.AssetItem> downloadList { get; set; }

        [Inject]
        public ShowHintTextSignal showHintTextSignal { get; set; }

        [Inject]
        public UpdateProgressSignal updateProgress { get; set; }

        private string CALLBACK_TAG_DOWNLOAD_UPDATE_FILE_SUCCESS = "CALLBACK_TAG_DOWNLOAD_UPDATE_FILE_SUCCESS";
        private string CALLBACK_TAG_DOWNLOAD_UPDATE_FILE_FAILED = "CALLBACK_TAG_DOWNLOAD_UPDATE_FILE_FAILED";
        private string CALLBACK_TAG_DOWNLOAD_UPDATE_FILE_PROGRESS = "CALLBACK_TAG_DOWNLOAD_UPDATE_FILE_PROGRESS";

        private LoadingRoot rootView;
        private FileDownloader downloader;
        /// <summary>
        /// Index of the item being downloaded; after each success it equals the number of files
        /// finished.
        /// </summary>
        private int downloadCounter;

        public override void Execute()
        {
            rootView = contextView.GetComponent<LoadingRoot>();

            // With nothing to download, loading goes straight to the AR scene.
            if (downloadList == null || downloadList.Count == 0)
            {
                gotoARSceneSignal.Dispatch();
            }
            else
            {
                if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork && 
                    PreferencesManager.onlyDownloadDataInWiFi)
                {
                    DialogModel dm = new DialogModel();
                    dm.type = DialogModel.DialogType.NORMAL;
                    dm.canIgnore = false;
                    dm.autoDestroy = true;
                    dm.title = "更新提示";
                    dm.content = "检测到有数据更新，继续下载将消耗一定流量，是否继续？";
                    dm.leftButtonText = "暂不更新";
                    dm.leftButtonCallback = OnCancelDownload;
                    dm.rightButtonText = "继续";
                    dm.rightButtonCallback = ContinueConfirm;

                    ViewManager.Instance.ShowDialog(ViewManager.Instance.loadingCanvas, dm);
                }
                else
                {
                    rootView.StartCoroutine(StartDownload());
                }
            }
        }

        /// <summary>
        /// Declining keeps the existing local files and enters the AR scene.
        /// </summary>
        void OnCancelDownload()
        {
            gotoARSceneSignal.Dispatch();
        }

        void ContinueConfirm()
        {
            // Clears the preference, so later updates on mobile data start without asking.
            PreferencesManager.onlyDownloadDataInWiFi = false;
            rootView.StartCoroutine(StartDownload());
        }
        
        public void OnFileDownloadSuccess(string msg)
        {
            downloadCounter++;
            // Example with 3 items: the first two successes bring the counter to 1 and then 2, and
            // each starts the next download. The third makes it 3, equal to Count, so the AR scene
            // loads.
            if (downloadCounter < downloadList.Count)
            {
                rootView.StartCoroutine(StartDownload());
            }
            else if (downloadCounter == downloadList.Count)
            {
                gotoARSceneSignal.Dispatch();
            }
        }

        IEnumerator StartDownload()
        {
            // Waits until the current frame ends before showing progress and starting the next
            // download.
            yield return new WaitForEndOfFrame();

            // The position shown is 1-based: with downloadCounter 0 and 3 items, the hint reads "1
            // / 3".
            showHintTextSignal.Dispatch(GlobalDefinition.StateInLoadingScene.HOT_UPDATING_BOOK_DATA, 
                "正在下载更新，请稍候...\r\n" + (downloadCounter + 1) + " / " + downloadList.Count);

            updateProgress.Dispatch(0f);

            // Parent folders must exist before the downloader writes to localSavePath.
            CreateFolders(ApplicationManager.Instance.readingBookLocation, downloadList[downloadCounter].absolutePath);

            // Removes any old copy so the download writes a fresh file.
            if (File.Exists(downloadList[downloadCounter].localSavePath))
            {
                File.Delete(downloadList[downloadCounter].localSavePath);
            }

            downloader = FileDownloaderFactory.getFileDownloader();
            downloader.SetOnSuccessEvent(CALLBACK_TAG_DOWNLOAD_UPDATE_FILE_SUCCESS, OnFileDownloadSuccess);
            downloader.SetOnFailedEvent(CALLBACK_TAG_DOWNLOAD_UPDATE_FILE_FAILED, OnFileDownloadFailed);
            downloader.SetOnProgressEvent(CALLBACK_TAG_DOWNLOAD_UPDATE_FILE_PROGRESS, OnDownloadProgress);
            downloader.DownloadFile(downloadList[downloadCounter].downloadURL, downloadList[downloadCounter].localSavePath, rootView);
        }

        /// <summary>
        /// Creates each folder in name's path below destPath and skips the last segment as the file
        /// name. For example, "assets/video/a.mp4" creates destPath/assets and then
        /// destPath/assets/video; a name without '/' creates nothing.
        /// </summary>
        void CreateFolders(string destPath, string name)
        {
            string[] parts = name.Split('/');
            if (parts.Length > 1)
            {
                string path = destPath;
                for (int i = 0; i < parts.Length - 1; ++i)
                {
                    path = path + "/" + parts[i];
                    if (!Directory.Exists(path))
                    {
                        Directory.CreateDirectory(path);
                    }
                }
            }
        }

        /// <summary>
        /// A failed item stops the sequence: no further download starts, and the dialog leads back
        /// to the shelf.
        /// </summary>
        public void OnFileDownloadFailed(string msg)
        {
            Common.DialogModel dm = new Common.DialogModel();
            dm.type = Common.DialogModel.DialogType.SINGLE_BUTTON;
            dm.canIgnore = false;
            dm.title = "提示";
            dm.content = "更新文件时发生内部错误，请退出后重试。";
            dm.rightButtonText = "确定";
            dm.rightButtonCallback = OnDialogConfirm;

            ViewManager.Instance.ShowDialog(ViewManager.Instance.loadingCanvas, dm);
        }

        void OnDialogConfirm()
        {
            loadShelfAndDestroyLoadingSignal.Dispatch();
        }

        public void OnDownloadProgress(string msg)
        {
            updateProgress.Dispatch(float.Parse(msg));
        }
    }
}
