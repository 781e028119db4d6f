/*
 * Starts the loading scene: it stores the scene's Canvas as the parent for all loading dialogs,
 * then routes by download state and network. A downloaded book checks for hot updates when online,
 * or goes straight to AR when offline. A book not yet downloaded starts the full download when
 * online; offline, it shows a no-network dialog that returns to the shelf.
 */
using UnityEngine;
using Sylevia.Client.ARLibrary.Common;
using Sylevia.Client.ARLibrary.Common.Util;
using Sylevia.Client.ARLibrary.Main;
using Sylevia.Client.ARLibrary.Manager;

namespace Sylevia.Client.ARLibrary.Loading
{
    public class StartCommand: strange.extensions.command.impl.Command
    {
        [Inject(strange.extensions.context.api.ContextKeys.CONTEXT_VIEW)]
        public GameObject contextView { get; set; }

        [Inject]
        public GotoARSceneSignal gotoARSceneSignal { get; set; }
        
        [Inject]
        public LoadShelfAndDestroyLoadingSignal loadShelfAndDestroyLoadingSignal { get; set; }
        
        [Inject]
        public ShowHintTextSignal showHintTextSignal { get; set; }

        [Inject]
        public DownloadBookDataSignal downloadSignal { get; set; }

        [Inject]
        public CheckHotUpdateSignal checkHotUpdateSignal { get; set; }

        public override void Execute()
        {
            // Must run before any dialog appears, because the loading commands show their dialogs
            // under ViewManager.Instance.loadingCanvas.
            ViewManager.Instance.loadingCanvas = contextView.transform.Find("Canvas");

            if (ApplicationManager.Instance.readingBookModel.bookDownloadedType != GlobalDefinition.BOOK_DATA_NOT_DOWNLOADED)
            {
                if (Util.HasNet())
                {
                    checkHotUpdateSignal.Dispatch();
                }
                else
                {
                    // Offline, the local data is used as it is, with no update check.
                    gotoARSceneSignal.Dispatch();
                }
            }
            else
            {
                if (Util.HasNet())
                {
                    downloadSignal.Dispatch();
                }
                else
                {
                    DialogModel dm = new DialogModel();
                    dm.type = DialogModel.DialogType.SINGLE_BUTTON;
                    dm.canIgnore = false;
                    dm.title = "提示";
                    dm.content = GlobalDefinition.HINT_NO_NETWORK;
                    dm.rightButtonText = "确定";
                    dm.rightButtonCallback = OnDialogConfirm;

                    ViewManager.Instance.ShowDialog(ViewManager.Instance.loadingCanvas, dm);
                }
            }
        }

        void OnDialogConfirm()
        {
            loadShelfAndDestroyLoadingSignal.Dispatch();
        }
    }
}
