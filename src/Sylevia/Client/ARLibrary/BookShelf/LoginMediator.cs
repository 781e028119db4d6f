/*
 * Checks the phone number and password typed into LoginView, sends a login request over a signal
 * and reacts to the reply. A submit first clears the old hint, then checks the network, then the
 * input, and only then shows a loading view and dispatches. The reply handler removes that loading
 * view from the top before it shows success or the server's message.
 */
using strange.extensions.mediation.impl;
using UnityEngine;
using Sylevia.Client.ARLibrary.Common;
using Sylevia.Client.ARLibrary.Common.Util;
using Sylevia.Client.ARLibrary.Manager;

namespace Sylevia.Client.ARLibrary.BookShelf{
	public class LoginMediator: Mediator{

		[Inject]
		public LoginView view { get; set; }

		[Inject]
		public LoginSignal loginSignal { get; set; }
        

		// 接收登录返回值
		[Inject]
		public TellLoginResultSignal tellLoginResultSignal { get; set; }

		public override void OnRegister ()
		{
			// 接收登录返回值
			tellLoginResultSignal.AddListener (OnLoginReturn);

			view.Init ();
			view.OnSubmit = OnSubmit;
		}

		public override void OnRemove ()
		{
			tellLoginResultSignal.RemoveListener (OnLoginReturn);
		}

		// 提交登录请求
		private void OnSubmit(string phoneNumber, string password){
			view.ShowHint ("");

			// 先验证网络
			if (Util.HasNet ()) {
				// 再验证输入的密码
				if (CheckInput (phoneNumber, password)) {
					ViewManager.Instance.ShowLoadingView (ViewManager.Instance.shelfCanvas, "登录中...");
					loginSignal.Dispatch (new LoginModel (phoneNumber, password));
				}
			} else {
				Util.ShowToast (GlobalDefinition.HINT_NO_NETWORK);
			}

		}

		// 检验输入
		private bool CheckInput(string phoneNumber, string password){
			// The checks stop at the first failure, so only one hint shows. They run in this
			// order: phone format, then an empty password, then digits or letters, with 6 and 18
			// as the length bounds.
			if (!Util.IsPhoneNumber (phoneNumber)) {
				view.ShowHint (GlobalDefinition.HINT_WRONG_PHONE_NUMBER);
				return false;
			}
			if (string.IsNullOrEmpty (password)) {
				view.ShowHint ("请输入密码！");
                return false;
			}
			if (!Util.IsDigitOrLetter (password, 6, 18)) {
				view.ShowHint (GlobalDefinition.HINT_PASSWORD_FORMAT_ERROR);
				return false;
			}

			return true;
		}

		// 收到登陆返回值
		private void OnLoginReturn(LoginResultModel model){
			// 销毁loading
			ViewManager.Instance.DestroyTopView (false);

			// 验证网络是否正常
			if (model.serverReturntype == GlobalDefinition.ServerReturnType.NET_STATUS_OK) {
				// Code 0 is success and clears every view except the side menu. Any other code
				// shows the server message in the view's hint.
				if (model.code == 0) {
					Util.ShowToast (GlobalDefinition.HINT_LOGIN_SUCCESS);
                    ViewManager.Instance.ClearExceptSideMenu ();
				} else {
					// 显示登录失败
					view.ShowHint (model.message);
				}
			} else {
				Util.ShowToast (GlobalDefinition.HINT_NETWORK_ERROR);
			}
		}
	}
}
