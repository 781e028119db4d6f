/*
 * Sends the injected version info to the update service and reacts to its reply with a toast or a
 * dialog chosen by the reply's code. isInSilent suppresses only the toasts. A silent check
 * therefore stays quiet when nothing is needed, but still shows the dialogs for a disabled or
 * outdated version. The reply is kept in resultModel because the dialog buttons fire later and
 * need its downloadUrl.
 */
using UnityEngine;
using strange.extensions.command.impl;
using Sylevia.Client.ARLibrary.Common;
using Sylevia.Client.ARLibrary.Common.Util;
using Sylevia.Client.ARLibrary.Mgr;
using Sylevia.Client.ARLibrary.Manager;
using Sylevia.Client.ARLibrary.UPGrade;
using UnityEngine.Events;

namespace Sylevia.Client.ARLibrary.BookShelf
{
	public class CheckUpdateCommand:Command
	{
		[Inject]
		public VersionModel versionModel{ get; set; }

		[Inject]
		public ICheckUpdateService checkUpdateService{ get; set; }

		[Inject]
		public bool isInSilent{ get; set; }

        private CheckUpdateResultModel resultModel;



        public override void Execute()
		{
            checkUpdateService.request(versionModel, OnCheckUpdateReturn);
		}


        /// <summary>
        /// 请求服务端检查更新的结果
        /// </summary>
        /// <param name="model">Model.</param>
        private void OnCheckUpdateReturn(CheckUpdateResultModel model)
        {
            resultModel = model;
            // A null reply means the check itself failed.
            if (model == null)
            {
                if (!isInSilent)
                {
                    Util.ShowToast("检查更新失败");
                }
            }
            else if (model.serverReturntype == GlobalDefinition.ServerReturnType.NET_STATUS_OK)
            {
                // Only replies whose serverReturntype is NET_STATUS_OK are examined, and other
                // replies produce no toast or dialog. Code 0 means the current version is up to
                // date, and code 1 means the check hit an error.
                if (model.code == 0)
                {
                    if (!isInSilent)
                    {
                        Util.ShowToast("已是最新版本");
                    }
                }
                else if (model.code == 1)
                {

                    if (!isInSilent)
                    {
                        Util.ShowToast("检查更新异常");
                    }

                }
                else if (model.code == 2)
                {
                    //禁用
                    DialogModel dialogModel = new DialogModel();
                    // Code 2 builds a single-button dialog with canIgnore and autoDestroy both
                    // false, unlike the code 3 dialog, whose autoDestroy is true. The confirm
                    // buttons of both dialogs open the same download URL.
                    dialogModel.type = DialogModel.DialogType.SINGLE_BUTTON;
                    dialogModel.canIgnore = false;
                    dialogModel.autoDestroy = false;
                    dialogModel.title = "失效提醒";
                    dialogModel.content = "您所示使用的软件版本即将停止服务，请立即升级到最新版本。";
                    dialogModel.leftButtonText = "取消";
                    dialogModel.rightButtonText = "立即更新";
                    dialogModel.rightButtonCallback = OnDisableDialogConfirm;
                    ViewManager.Instance.ShowDialog(ViewManager.Instance.shelfCanvas, dialogModel);


                }
                else if (model.code == 3)
                {

                    DialogModel dialogModel = new DialogModel();
                    // Code 3 shows the server's updateLog as the content of an update-type dialog.
                    dialogModel.type = DialogModel.DialogType.UPDATE;
                    dialogModel.canIgnore = false;
                    dialogModel.autoDestroy = true;
                    dialogModel.title = "更新提示";
                    dialogModel.content = model.updateLog;
                    dialogModel.leftButtonText = "取消";
                    dialogModel.rightButtonText = "立即更新";
                    dialogModel.rightButtonCallback = OnDialogConfirm;
                    ViewManager.Instance.ShowDialog(ViewManager.Instance.shelfCanvas, dialogModel);
                }
            }

            
        }

        private void OnDialogConfirm()
        {
            // Reads the stored reply, because the dialog callback takes no arguments.
            Application.OpenURL(resultModel.downloadUrl);
        }

        private void OnDisableDialogConfirm()
        {
            Application.OpenURL(resultModel.downloadUrl);
        }
	}
}
