/*
 * Downloads a book's data for the first time. Execute creates the per-book folder under
 * assetStoredLocation and requests the book detail. On success the detail is saved to the local
 * DB, and the zip at zipDataURL is downloaded to source.zip in that folder, extracted there and
 * then deleted. The download flag is set before the switch to the AR scene. Execute retains the
 * command, and each ending path (extraction success, the version dialog or an error dialog) calls
 * Release. A failure at any step shows a dialog whose button returns to the shelf.
 */
using System.IO;
using UnityEngine;
using UnityEngine.Events;
using Sylevia.Client.ARLibrary.BookShelf;
using Sylevia.Client.ARLibrary.Common;
using Sylevia.Client.ARLibrary.Common.Util;
using Sylevia.Client.ARLibrary.Main;
using Sylevia.Client.ARLibrary.Manager;

namespace Sylevia.Client.ARLibrary.Loading
{
    public class DownloadBookDataCommand: strange.extensions.command.impl.Command
    {
        private const string CALLBACK_TAG_DOWNLOAD_ZIP_START = "CALLBACK_TAG_DOWNLOAD_ZIP_START";
        private const string CALLBAKC_TAG_DOWNLOAD_ZIP_SUCCESS = "CALLBAKC_TAG_DOWNLOAD_ZIP_SUCCESS";
        private const string CALLBAKC_TAG_DOWNLOAD_ZIP_PROGRESS = "CALLBAKC_TAG_DOWNLOAD_ZIP_PROGRESS";
        private const string CALLBAKC_TAG_DOWNLOAD_ZIP_FAILED = "CALLBAKC_TAG_DOWNLOAD_ZIP_FAILED";
        private string CALLBACK_TAG_BOOKDATA_UNZIP_SUCCESS = "CALLBACK_TAG_BOOKDATA_UNZIP_SUCCESS";
        private string CALLBACK_TAG_BOOKDATA_UNZIP_FAILED = "CALLBACK_TAG_BOOKDATA_UNZIP_FAILED";
        private string CALLBACK_TAG_BOOKDATA_UNZIP_PROGRESS = "CALLBACK_TAG_BOOKDATA_UNZIP_PROGRESS";

        /// <summary>
        /// Per-book folder (assetStoredLocation/bookId); it is both the download target and the
        /// extraction destination.
        /// </summary>
        private string zipDir;
        /// <summary>
        /// Zip path inside zipDir; the file is deleted after a successful extraction.
        /// </summary>
        private string savePath;

        [Inject(strange.extensions.context.api.ContextKeys.CONTEXT_VIEW)]
        public GameObject contextView { get; set; }

        [Inject]
        public ShowHintTextSignal showHintTextSignal { get; set; }

        [Inject]
        public GotoARSceneSignal gotoARSceneSignal { get; set; }

        [Inject]
        public UpdateProgressSignal updateProgress { get; set; }

        [Inject]
        public GetBookDetailSignal getBookDetailSignal { get; set; }
        
        [Inject]
        public LoadShelfAndDestroyLoadingSignal loadShelfAndDestroyLoadingSignal { get; set; }


        public override void Execute()
        {
            zipDir = ApplicationManager.Instance.assetStoredLocation + "/" + ApplicationManager.Instance.readingBookModel.bookId;
            savePath = zipDir + "/source.zip";

            // Created before the download so the downloader can write savePath into it.
            if (!Directory.Exists(zipDir))
            {
                Directory.CreateDirectory(zipDir);
            }

            // Keeps the command alive across the detail request, download and extraction callbacks
            // until a Release.
            Retain();
            showHintTextSignal.Dispatch(GlobalDefinition.StateInLoadingScene.PREPARE_TO_DOWNLOAD, "");
            getBookDetailSignal.Dispatch(ApplicationManager.Instance.readingBookModel.bookId, OnGetBookDetailResult);
        }

        void OnGetBookDetailResult(BookDetailModel model, string errorMsg)
        {
            if (model != null)
            {
                // Book data that needs a newer app version is not downloaded; the dialog's button
                // returns to the shelf and releases the command.
                if (GlobalDefinition.APP_VERSION_CODE >= model.minCompatibleVersionCode)
                {
                    //保存书籍信息到DB中
                    SaveBookData(model);
                    
                    showHintTextSignal.Dispatch(GlobalDefinition.StateInLoadingScene.DOWNLOADING_BOOK_DATA, "");
                    FileDownloader downloader = FileDownloaderFactory.getFileDownloader();
                    // Handlers are registered before DownloadFile starts, so every outcome reaches
                    // this command.
                    downloader.SetOnSuccessEvent(CALLBAKC_TAG_DOWNLOAD_ZIP_SUCCESS, OnFileDownloadSuccess);
                    downloader.SetOnFailedEvent(CALLBAKC_TAG_DOWNLOAD_ZIP_FAILED, OnFileDownloadFailed);
                    downloader.SetOnProgressEvent(CALLBAKC_TAG_DOWNLOAD_ZIP_PROGRESS, OnDownloadProgress);
                    downloader.DownloadFile(model.zipDataURL, savePath, contextView.GetComponent<LoadingRoot>());
                }
                else
                {
                    DialogModel dm = new DialogModel();
                    dm.type = DialogModel.DialogType.SINGLE_BUTTON;
                    dm.canIgnore = false;
                    dm.title = "提示";
                    dm.content = "本书籍数据需要更高版本的软件才能使用，请升级到最新版本后再下载观看。";
                    dm.rightButtonText = "我知道了";
                    dm.rightButtonCallback = delegate ()
                    {
                        ViewManager.Instance.DestroyTopView(false);
                        loadShelfAndDestroyLoadingSignal.Dispatch();
                        Release();
                    };

                    ViewManager.Instance.ShowDialog(ViewManager.Instance.loadingCanvas, dm);
                }
            }
            else
            {
                // The message is the parser's error text or the network-error hint, and it becomes
                // the dialog body.
                OnGetInternalError(errorMsg);
            }
        }

        /// <summary>
        /// Shared confirm handler for the error dialogs: it goes back to the shelf and ends the
        /// retention started in Execute.
        /// </summary>
        void OnDialogConfirm()
        {
            loadShelfAndDestroyLoadingSignal.Dispatch();
            Release();
        }

        void OnFileDownloadSuccess(string msg)
        {
            showHintTextSignal.Dispatch(GlobalDefinition.StateInLoadingScene.UNZIP_BOOK_DOWNLOAD_DATA, "");

            ZipExtractor extractor = ZipExtractorFactory.getZipExtractor();
            extractor.SetOnFailedEvent(CALLBACK_TAG_BOOKDATA_UNZIP_FAILED, OnZipExtractFailed);
            extractor.SetOnSuccessEvent(CALLBACK_TAG_BOOKDATA_UNZIP_SUCCESS, OnZipExtractSuccess);
            extractor.SetOnProgressEvent(CALLBACK_TAG_BOOKDATA_UNZIP_PROGRESS, OnZipExtractProgress);
            // Extracts into zipDir itself, so the archive's entries land beside source.zip.
            extractor.ExtractZipFile(savePath, zipDir, contextView.GetComponent<LoadingRoot>());
        }

        void OnFileDownloadFailed(string msg)
        {
            OnGetInternalError("抱歉，文件下载失败，请检查网络并退出重试。");
        }

        /// <summary>
        /// Progress arrives as text and is parsed to a float before it is forwarded.
        /// </summary>
        void OnDownloadProgress(string msg)
        {
            updateProgress.Dispatch(float.Parse(msg));
        }

        void OnZipExtractSuccess(string msg)
        {
            File.Delete(savePath);

            // The flag update and the switch to AR happen only when the book was still marked as
            // not downloaded; otherwise only Release runs.
            if (ApplicationManager.Instance.readingBookModel.bookDownloadedType == GlobalDefinition.BOOK_DATA_NOT_DOWNLOADED)
            {
                UpdateDownloadFlag();
                gotoARSceneSignal.Dispatch();
            }
            Release();
        }

        /// <summary>
        /// Records the downloaded state both in the DB and on the in-memory model so the two agree.
        /// Trial reading stores the EXP state; otherwise the AUTH state is stored.
        /// </summary>
        void UpdateDownloadFlag()
        {
            if (!ApplicationManager.Instance.isTrialReading)
            {
                AppDBHandler.UpdateDownloadFlag(ApplicationManager.Instance.readingBookModel.bookId, GlobalDefinition.BOOK_DATA_AUTH_DOWNLOADED);
                ApplicationManager.Instance.readingBookModel.bookDownloadedType = GlobalDefinition.BOOK_DATA_AUTH_DOWNLOADED;
            }
            else
            {
                AppDBHandler.UpdateDownloadFlag(ApplicationManager.Instance.readingBookModel.bookId, GlobalDefinition.BOOK_DATA_EXP_DOWNLOADED);
                ApplicationManager.Instance.readingBookModel.bookDownloadedType = GlobalDefinition.BOOK_DATA_EXP_DOWNLOADED;
            }
        }

        /// <summary>
        /// Adds the book to the DB and to the shelf's memory data only when no row with its bookId
        /// exists yet; an existing book is left unchanged.
        /// </summary>
        void SaveBookData(BookDetailModel detailModel)
        {
            BookModel model = ApplicationManager.Instance.readingBookModel;
            BookModel existModel = AppDBHandler.GetBookByID(model.bookId);
            if (existModel == null)
            {
                detailModel.Copy2BookModel(model);
                // Places the new book after all the others: with a current maximum of 7, it gets
                // serial number 8.
                model.serialNumber = ApplicationManager.Instance.GetMaxBookSerialNumber() + 1;
                if (AppDBHandler.SaveBook(model))
                {
                    // isInDB stays unchanged if SaveBook reports failure, yet the book is still
                    // added to the memory data below.
                    model.isInDB = true;
                }

                System.Collections.Generic.List<BookModel> list = new System.Collections.Generic.List<BookModel>();
                list.Add(model);
                BookViewManager.Instance.AddBooksToMemoryData(list);
            }
        }

        void OnZipExtractFailed(string msg)
        {
            OnGetInternalError("抱歉，文件解压失败，请退出重试。");
        }
        
        void OnZipExtractProgress(string msg)
        {
        }

        /// <summary>
        /// Builds a single-button dialog with the given text; its confirm goes through
        /// OnDialogConfirm back to the shelf.
        /// </summary>
        void OnGetInternalError(string hintText)
        {
            Sylevia.Client.ARLibrary.Common.DialogModel dm = new Common.DialogModel();
            dm.type = Common.DialogModel.DialogType.SINGLE_BUTTON;
            dm.canIgnore = false;
            dm.title = "提示";
            dm.content = hintText;
            dm.rightButtonText = "确定";
            dm.rightButtonCallback = OnDialogConfirm;

            ViewManager.Instance.ShowDialog(ViewManager.Instance.loadingCanvas, dm);
        }
    }
}
