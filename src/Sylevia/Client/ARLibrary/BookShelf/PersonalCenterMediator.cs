/*
 * Handles the personal center's logout button by asking for confirmation in a dialog on the shelf
 * canvas. Cancel removes the top view, which is the dialog itself. Confirm clears every view
 * except the side menu and then dispatches LogoutSignal.
 */
using strange.extensions.mediation.impl;
using UnityEngine.Events;
using Sylevia.Client.ARLibrary.Common;
using Sylevia.Client.ARLibrary.Manager;

namespace Sylevia.Client.ARLibrary.BookShelf{
	public class PersonalCenterMediator: Mediator{

		[Inject]
		public PersonalCenterView view{ get; set; }

		[Inject]
		public LogoutSignal logoutSignal { get; set; }

		public override void OnRegister ()
		{
			// 定义监听退出登录的委托和界面交互
			view.OnLogoutClicked = ShowLogOutDialog;
			// Init runs after the delegate is set, though the view only reads it when the button
			// is clicked.
			view.Init ();
		}

		public override void OnRemove ()
		{
		}

		// 显示退出登录提示信息
		private void ShowLogOutDialog(){
			DialogModel model = new DialogModel ();
            model.canIgnore = true;
			model.type = DialogModel.DialogType.NORMAL;
			model.title = "提示";
			model.content = "确定退出登录？";

			model.leftButtonText = "取消";
			model.rightButtonText = "确定";

			model.leftButtonCallback = new UnityAction (OnCancel);
			model.rightButtonCallback = new UnityAction (OnConfirm);

			ViewManager.Instance.ShowDialog (ViewManager.Instance.shelfCanvas, model);
		}

		private void OnCancel(){
			ViewManager.Instance.DestroyTopView (true);
		}

		private void OnConfirm(){
            // 清空当前显示的界面
            ViewManager.Instance.ClearExceptSideMenu();
            
            logoutSignal.Dispatch();
		}
	}
}
