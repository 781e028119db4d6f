/*
 * Sends the injected auth-code model to the verification service and handles its callbacks. On a
 * result with code 0 it reports true through OnResult, shows a toast and dispatches
 * LoadLoadingAndDestroyBookShelfSignal. It first asks for confirmation when the book still needs
 * downloading over a mobile network and downloads are limited to Wi-Fi. Any other outcome reports
 * false and shows a single-button error dialog on the shelf canvas.
 */
using System;
using UnityEngine;
using strange.extensions.command.impl;
using strange.extensions.context.api;
using Sylevia.Client.ARLibrary.Common;
using Sylevia.Client.ARLibrary.Common.Util;
using Sylevia.Client.ARLibrary.Main;
using Sylevia.Client.ARLibrary.Manager;

namespace Sylevia.Client.ARLibrary.BookShelf
{
	public class CheckBookAuthcodeCommand:Command
	{
		[Inject]
		public CheckBookAuthcodeModel verifyModel{get;set;}

		[Inject]
		public Action<bool> OnResult{get;set;}

		[Inject]
		public ICheckBookAuthcodeService checkBookAuthcodeService{get;set;}

		[Inject]
		public LoadLoadingAndDestroyBookShelfSignal loadLoadingAndDestroyBookShelfSignal{ get; set; }

		public override void Execute()
		{
			checkBookAuthcodeService.request (verifyModel, OnSuccess, OnFailed);
		}

		private void OnSuccess(CheckBookAuthcodeResultModel model){
			// A null model is treated as a failure, the same as any non-zero code.
			if (model!=null && model.code == 0) {
				if (null != OnResult) {
					OnResult (true);
				}

				Util.ShowToast ("验证成功");
				// The branch depends on the shared readingBookModel. A book that is not yet
				// downloaded goes on directly, or after the mobile-data prompt.
				if (ApplicationManager.Instance.readingBookModel.bookDownloadedType == GlobalDefinition.BOOK_DATA_NOT_DOWNLOADED) {
                    if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork &&
                        PreferencesManager.onlyDownloadDataInWiFi)
                    {
                        //只在有WIFI环境下才自动下载
                        DialogModel dialogModel = new DialogModel();
                        dialogModel.type = DialogModel.DialogType.NORMAL;
                        dialogModel.canIgnore = true;
                        dialogModel.autoDestroy = true;
                        dialogModel.title = "提示";
                        dialogModel.content = GlobalDefinition.HINT_CARRIER_DATA_NETWORK;
                        dialogModel.leftButtonText = "取消";
                        dialogModel.rightButtonText = "继续";
                        dialogModel.rightButtonCallback = ContinueConfirm;
                        ViewManager.Instance.ShowDialog(ViewManager.Instance.shelfCanvas, dialogModel);
                    }
                    else
                    {

                        loadLoadingAndDestroyBookShelfSignal.Dispatch();
                    }
                }
                else
                {
                    // Any other download type is switched to authorised-downloaded, both in memory
                    // and in the local database, before dispatching. The shelf grouping, which
                    // reads the database by download type, then places it with the authorised
                    // books.
                    ApplicationManager.Instance.readingBookModel.bookDownloadedType = GlobalDefinition.BOOK_DATA_AUTH_DOWNLOADED;
                    AppDBHandler.UpdateDownloadFlag(ApplicationManager.Instance.readingBookModel.bookId, GlobalDefinition.BOOK_DATA_AUTH_DOWNLOADED);

                    loadLoadingAndDestroyBookShelfSignal.Dispatch();
                }
                
                
                
			} else {
				if (null != OnResult) {
					OnResult (false);
				}

				// The server's message is shown when a model came back. A null model gets a fixed
				// network-error text instead.
				ShowFailedDialog (model!=null ? model.message : "网络异常");
			}
		}

        private void ContinueConfirm()
        {
            // Accepting the prompt clears the Wi-Fi-only preference, so later downloads over
            // mobile data skip this dialog.
            PreferencesManager.onlyDownloadDataInWiFi = false;
            loadLoadingAndDestroyBookShelfSignal.Dispatch();
        }

		private void OnFailed(CheckBookAuthcodeResultModel model){
			if (null != OnResult) {
				OnResult (false);
			}
			ShowFailedDialog (GlobalDefinition.HINT_NETWORK_ERROR);
		}


		private void ShowFailedDialog(string content){
			DialogModel dialogModel = new DialogModel ();
			dialogModel.type = DialogModel.DialogType.SINGLE_BUTTON;
			dialogModel.canIgnore = true;
			dialogModel.autoDestroy = true;
			dialogModel.title = "提示";
			dialogModel.content = content;
			dialogModel.rightButtonText = "确定";
			ViewManager.Instance.ShowDialog (ViewManager.Instance.shelfCanvas,dialogModel);
		}
	}
}
