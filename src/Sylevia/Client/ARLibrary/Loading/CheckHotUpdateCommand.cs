/*
 * Decides whether an already downloaded book needs new asset files before the AR scene opens.
 * Execute retains the command, shows a hint and requests the book's update manifest.
 * OnGetUpdateFiles receives the manifest, and CheckFileUpdate builds downloadList from assets
 * whose local MD5 differs or whose file is missing. That list goes to downloadUpdateFileSignal
 * only if the app's version code meets the manifest's minimum. Every ending path dispatches one
 * follow-up signal and then calls Release, which ends the retention started in Execute.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Sylevia.Client.ARLibrary.Common;
using Sylevia.Client.ARLibrary.Common.Util;
using Sylevia.Client.ARLibrary.Main;
using Sylevia.Client.ARLibrary.Manager;

namespace Sylevia.Client.ARLibrary.Loading
{
    public class CheckHotUpdateCommand: strange.extensions.command.impl.Command
    {
        [Inject]
        public GetHotUpdateFileSignal getHotUpdateFileSignal { get; set; }

        [Inject]
        public GotoARSceneSignal gotoARSceneSignal { get; set; }

        [Inject]
        public DownloadUpdateFileSignal downloadUpdateFileSignal { get; set; }

        [Inject]
        public ShowHintTextSignal showHintTextSignal { get; set; }

        /// <summary>
        /// Manifest from the last callback; CheckFileUpdate reads its assets, so this must be set
        /// before that call.
        /// </summary>
        private HotUpdateFileModel bookData;

        /// <summary>
        /// Rebuilt on each CheckFileUpdate call; it holds only the items that need downloading,
        /// each with localSavePath filled in.
        /// </summary>
        private List<HotUpdateFileModel.AssetItem> downloadList;

        public override void Execute()
        {
            // Keeps the command alive while the manifest request is pending, so the callback still
            // has a live command and its fields when it runs.
            Retain();
            showHintTextSignal.Dispatch(GlobalDefinition.StateInLoadingScene.PREPARE_TO_HOT_UPDATE, "");
            getHotUpdateFileSignal.Dispatch(ApplicationManager.Instance.readingBookModel.bookId, OnGetUpdateFiles);
        }

        void OnGetUpdateFiles(HotUpdateFileModel model, string message)
        {
            bookData = model;
            // A null model is not treated as an error: loading simply goes on to the AR scene with
            // the local data.
            if (model != null)
            {
                //检查是否有需要下载的文件
                bool isNeedUpdate = CheckFileUpdate();

                if (isNeedUpdate)   //文件需要下载
                {
                    // Example: version code 5 against a manifest minimum of 6 fails this check, so
                    // the update is skipped through a dialog instead of downloaded.
                    if (GlobalDefinition.APP_VERSION_CODE >= model.minCompatibleVersionCode)
                    {
                        downloadUpdateFileSignal.Dispatch(downloadList);
                        Release();
                    }
                    else
                    {
                        DialogModel dm = new DialogModel();
                        dm.type = DialogModel.DialogType.SINGLE_BUTTON;
                        dm.canIgnore = false;
                        dm.title = "提示";
                        dm.content = "有数据更新，但该数据需要更高版本的软件才能使用。由于您的软件版本过低，此次更新将被忽略。";
                        dm.rightButtonText = "我知道了";
                        // Release waits for OnIgnoreDataUpdateConfirm, so the command stays
                        // retained until the user dismisses the dialog.
                        dm.rightButtonCallback = OnIgnoreDataUpdateConfirm;

                        ViewManager.Instance.ShowDialog(ViewManager.Instance.loadingCanvas, dm);
                    }
                }
                else
                {   //无需更新
                    gotoARSceneSignal.Dispatch();
                    Release();
                }
            }
            else
            {
                gotoARSceneSignal.Dispatch();
                Release();
            }
        }

        void OnIgnoreDataUpdateConfirm()
        {
            // Closes the dialog before going on to the AR scene.
            ViewManager.Instance.DestroyTopView(false);
            gotoARSceneSignal.Dispatch();
            Release();
        }

        /// <summary>
        /// Returns true when at least one item was queued; an empty asset list returns false and
        /// leads straight to the AR scene.
        /// </summary>
        bool CheckFileUpdate()
        {
            bool result = false;
            downloadList = new List<HotUpdateFileModel.AssetItem>();
            for (int i = 0; i < bookData.assets.Count; ++i)
            {
                HotUpdateFileModel.AssetItem item = bookData.assets[i];
                string compareFilePath = ApplicationManager.Instance.readingBookLocation + "/" + item.absolutePath;
                // Items whose path resolves outside the book folder are left out of the list
                // entirely.
                if (!IsInsideFolder(ApplicationManager.Instance.readingBookLocation, compareFilePath))
                {
                    Debug.LogWarning("忽略路径不在书籍目录内的文件：" + item.absolutePath);
                    continue;
                }
                if (File.Exists(compareFilePath))
                {
                    string localMD5 = Util.MD5File(compareFilePath);
                    if (!localMD5.Equals(item.MD5))
                    {
                        //存在视频标记文件时忽略视频文件的更新
                        if (item.absolutePath.EndsWith(".mp4") && File.Exists(ApplicationManager.Instance.readingBookLocation + "/assets/video/.flag"))
                        {
                            Debug.Log("忽略视频更新：" + compareFilePath);
                            continue;
                        }
                        else
                        {
                            result = true;
                            item.localSavePath = compareFilePath;
                            downloadList.Add(item);
                        }
                    }
                }
                else
                {
                    // A missing local file is always queued, with no MD5 comparison.
                    result = true;
                    item.localSavePath = compareFilePath;
                    downloadList.Add(item);
                }
            }

            return result;
        }

        private static bool IsInsideFolder(string baseDir, string filePath)
        {
            try
            {
                // The trailing slash makes the prefix test match whole folder names: base
                // /data/book does not match /data/book2/x, and a path with "../x" that resolves
                // above the base fails. Any exception during path resolution returns false.
                string baseFull = Path.GetFullPath(baseDir + "/");
                string fileFull = Path.GetFullPath(filePath);
                return fileFull.StartsWith(baseFull, System.StringComparison.Ordinal);
            }
            catch (System.Exception)
            {
                return false;
            }
        }
    }
}
