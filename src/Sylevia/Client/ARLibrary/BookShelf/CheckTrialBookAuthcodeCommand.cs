/*
 * Verifies a trial-book auth code through the injected service. A result with code 0 dispatches
 * LoadLoadingAndDestroyBookShelfSignal. When the device is on a mobile data network and the
 * Wi-Fi-only preference is set, a cancel/continue prompt comes first. A non-zero code shows the
 * server's message, and a request failure shows the generic network-error text, both in a
 * single-button dialog on the shelf canvas. Unlike CheckBookAuthcodeCommand, it reports no result
 * to a caller and does not change the book's download flag.
 */
using UnityEngine;
using strange.extensions.command.impl;
using Sylevia.Client.ARLibrary.Common;
using Sylevia.Client.ARLibrary.Manager;
using UnityEngine.Events;
using Sylevia.Client.ARLibrary.Main;
using Sylevia.Client.ARLibrary.Common.Util;

namespace Sylevia.Client.ARLibrary.BookShelf
{
	public class CheckTrialBookAuthcodeCommand:Command
	{
		[Inject]
		public CheckTrialBookAuthcodeModel checkTrialBookAuthCodeModel{get;set;}

		[Inject]
		public ICheckTrailBookAuthcodeService checkTrialBookAuthcodeService{get;set;}

		[Inject]
		public LoadLoadingAndDestroyBookShelfSignal loadLoadingAndDestroyBookShelfSignal{ get; set; }

		public override void Execute()
		{
			checkTrialBookAuthcodeService.request (checkTrialBookAuthCodeModel, OnSuccess, OnFailed);
		}

		private void OnSuccess(CheckTrialBookAuthcodeResultModel model){
			
			if (model.code == 0) {
                if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork && PreferencesManager.onlyDownloadDataInWiFi)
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
			} else {
				ShowFailedDialog (model.message);
			}
		}

        private void ContinueConfirm()
        {
            // Continue clears the Wi-Fi-only preference before dispatching, so later downloads
            // over mobile data do not show this prompt again.
            PreferencesManager.onlyDownloadDataInWiFi = false;
            loadLoadingAndDestroyBookShelfSignal.Dispatch();
        }

		private void OnFailed(CheckTrialBookAuthcodeResultModel model){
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
