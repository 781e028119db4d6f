/*
 * Drives login by SMS code. It checks the phone number from PhoneNumberLoginView, asks the user to
 * confirm it in a dialog, then requests a code over a signal. When the reply succeeds it removes
 * the current screens, opens the verification-code view and passes the number on to it. The number
 * is kept in a field between these steps, so the dialog and every later dispatch use the last
 * submitted value.
 */
using strange.extensions.mediation.impl;
using UnityEngine;
using Sylevia.Client.ARLibrary.BookShelf;
using Sylevia.Client.ARLibrary.Common;
using Sylevia.Client.ARLibrary.Common.Util;
using Sylevia.Client.ARLibrary.Manager;

namespace Sylevia.Client.ARLibrary.BookShelf{
	public class PhoneNumberLoginMediator: Mediator{
		private string phoneNumber;

		[Inject]
		public PhoneNumberLoginView view { get; set; }

		[Inject]
		public LoginByPhoneNumberSignal loginByPhoneNumberSignal { get; set; }

		[Inject]
		public TellLoginByPhoneNumberResultSignal tellLoginByPhoneNumberResultSignal { get; set; }

		[Inject]
		public SendPhoneNumberToAuthCodeView sendPhoneNumberToAuthCodeView { get; set; }

		public override void OnRegister ()
		{
			// 接收登录返回值
			tellLoginByPhoneNumberResultSignal.AddListener (OnSubmitReturn);

			view.Init ();
			view.OnSubmit = OnSubmit;
		}

		public override void OnRemove ()
		{
			tellLoginByPhoneNumberResultSignal.RemoveListener (OnSubmitReturn);
		}

		// 提交手机号码请求验证码
		private void OnSubmit(string phoneNumber){
			// Stored before any check, so even a rejected number replaces the previous one.
			this.phoneNumber = phoneNumber;

			// 先验证网络
			if (Util.HasNet ()) {
				// 再验证输入的手机号
				if (CheckInput (phoneNumber)) {
					
					// 让用户确认手机号后发送验证码请求
					ShowConfirmDialog();
				}
			} else {
				Util.ShowToast (GlobalDefinition.HINT_NO_NETWORK);
			}

		}

		// 检验输入
		private bool CheckInput(string phoneNumber){
			if (!Util.IsPhoneNumber (phoneNumber)) {
				view.ShowHint (GlobalDefinition.HINT_WRONG_PHONE_NUMBER);
				return false;
			}
			return true;
		}

		// 弹出请用户确认手机号的对话框
		private void ShowConfirmDialog(){
			DialogModel model = new DialogModel ();
			model.type = DialogModel.DialogType.NORMAL;
            model.canIgnore = true;

			model.title = "确认手机号码";
			model.content = "我们将发送验证码短信到这个号码：\r\n" + phoneNumber;

			model.leftButtonText = "取消";
			model.rightButtonText = "确定";

			model.leftButtonCallback = OnDialogCancel;
			model.rightButtonCallback = OnDialogConfirm;

			ViewManager.Instance.ShowDialog (ViewManager.Instance.shelfCanvas, model);
		}

		// 用户取消了手机号的对话框
		private void OnDialogCancel(){
			ViewManager.Instance.DestroyTopView (true);
		}

		private void OnDialogConfirm(){
			// Removes the confirmation dialog before the loading view is pushed, so the loading
			// view is the top view that the reply handler removes.
			ViewManager.Instance.DestroyTopView (false);
			// 显示loading
			ViewManager.Instance.ShowLoadingView (ViewManager.Instance.shelfCanvas, "请稍候...");

			// 发送验证码到手机号
			loginByPhoneNumberSignal.Dispatch (phoneNumber);
		}

		// 收到请求验证码的返回值
		private void OnSubmitReturn(LoginByPhoneResultModel model){
			// 销毁loading
			ViewManager.Instance.DestroyTopView (false);

			// 验证网络是否正常
			if (model.serverReturntype == GlobalDefinition.ServerReturnType.NET_STATUS_OK) {
				// Code 0 pops three views in all, counting the loading view, so this path expects
				// the phone-number and login screens to be the next two on the stack. Other codes
				// keep the screen and show the server message.
				if (model.code == 0) {
					// 销毁验证码更改输入手机号界面
					ViewManager.Instance.DestroyTopView (false);
					// 销毁登陆界面
					ViewManager.Instance.DestroyTopView (false);

					// 显示验证码输入界面
					GameObject go = ViewManager.Instance.LoadView (ViewManager.Instance.shelfCanvas, ViewManager.INPUT_AUTH_CODE_URI);
					InputVerifyCodeView childView = go.GetComponent<InputVerifyCodeView> ();
					// The prefab may lack InputVerifyCodeView, so one is added to keep ShowView
					// from getting null.
					if (childView == null) {
						childView = go.AddComponent<InputVerifyCodeView>();
					}
					ViewManager.Instance.ShowView (childView);

					// 为验证码视图Mediator绑定手机号
					sendPhoneNumberToAuthCodeView.Dispatch (phoneNumber,"",InputVerifyCodeMediator.FROM_PHONE_NUMBER_LOGIN);
				} else {
					// 显示找回密码失败
					view.ShowHint(model.message);
				}
			} else {
				Util.ShowToast (GlobalDefinition.HINT_NETWORK_ERROR);
			}
		}
	}
}
