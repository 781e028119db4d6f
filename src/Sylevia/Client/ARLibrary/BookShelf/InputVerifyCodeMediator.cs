/*
 * Runs the verification-code screen for two flows, registration and phone-number login, chosen by
 * the source string that arrives with the phone number. OnReceivePhoneNumber must run first: it
 * sets lastView, which submit and resend read, and it keeps the registration password in passowrd.
 * Submitting shows a loading view and dispatches a register or login verification signal. The
 * matching result handler removes the loading view, then either builds a UserModel, dispatches it
 * to refresh the login state and closes the screen, or shows a one-button error dialog. After a
 * successful login the flow opens the reset-password view.
 */
using System;
using UnityEngine;
using strange.extensions.dispatcher.eventdispatcher.api;

using Sylevia.Client.ARLibrary.Common;
using Sylevia.Client.ARLibrary.Manager;
using Sylevia.Client.ARLibrary.Common.Util;
using Sylevia.Client.ARLibrary.User;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class InputVerifyCodeMediator : strange.extensions.mediation.impl.Mediator
    {

        /// <summary>
        /// The from argument of OnReceivePhoneNumber is compared with these values to choose the
        /// flow.
        /// </summary>
        public static string FROM_REGISTER = "register";
        public static string FROM_PHONE_NUMBER_LOGIN = "phone_number_login";
        
        private string lastView;
		/// <summary>
		/// Stays empty unless a registration flow supplied a password; both flows copy it into the
		/// UserModel on success.
		/// </summary>
		private string passowrd = "";

        [Inject]
        public InputVerifyCodeView view
        {
            get;
            set;
        }

        [Inject]
        public SendPhoneNumberToAuthCodeView sendPhoneNumberToAuthCodeView
        {
            get;
            set;
        }

        [Inject]
        public VerifyRegisterSignal verifyRegisterSignal
        {
            get;
            set;
        }

        [Inject]
        public TellRegisterVerifyCodeResultSignal tellRegisterVerifyCodeResultSignal
        {
            get;
            set;
        }

        [Inject]
        public ResendVerifyCodeSignal resendVerifyCodeSignal
        {
            get;
            set;
        }

        [Inject]
        public TellResendVerifyCodeResultSignal tellResendVerifyCodeResultSignal
        {
            get;
            set;
        }

		[Inject]
		public RefreshLoginInfoSignal refreshLoginInfoSignal{
			get;
			set;
		}

        [Inject]
        public VerifyMessageCodeSignal verifyMessageCodeSignal
        {
            get;
            set;
        }

        [Inject]
        public TellVerifyMessageCodeResultSignal tellVerifyMessageCodeResultSignal
        {
            get;
            set;
        }

		/// <summary>
		/// Result listeners are added here and removed in OnRemove, so this mediator stops handling
		/// results once it is removed.
		/// </summary>
		public override void OnRegister()
        {
            tellVerifyMessageCodeResultSignal.AddListener(OnLoginVerifyCodeReturn);
            tellResendVerifyCodeResultSignal.AddListener (OnResendReturn);
            tellRegisterVerifyCodeResultSignal.AddListener (OnVerifyReturn);
            sendPhoneNumberToAuthCodeView.AddListener (OnReceivePhoneNumber);
        	view.Init ();
			view.OnShowExitConfirmDialog = OnShowExitDialog;
            view.OnSubmit = OnSubmitVerifyCode;
            view.OnResendButtonClicked = ResendVerifyCode;
        }

        public override void OnRemove()
        {
            tellVerifyMessageCodeResultSignal.RemoveListener(OnLoginVerifyCodeReturn);
            tellResendVerifyCodeResultSignal.RemoveListener (OnResendReturn);
            tellRegisterVerifyCodeResultSignal.RemoveListener (OnVerifyReturn);
            sendPhoneNumberToAuthCodeView.RemoveListener (OnReceivePhoneNumber);
        }

        /// <summary>
        /// from selects the flow. For example, FROM_PHONE_NUMBER_LOGIN leaves passowrd at its
        /// earlier value, which is empty on a new mediator.
        /// </summary>
        private void OnReceivePhoneNumber(string phoneNumber, string passwordFromRegister, string from){
        	lastView = from;
			if (lastView.Equals (FROM_REGISTER)) {
				passowrd = passwordFromRegister;
			}
            view.SetPhoneNumber(phoneNumber);
        }

		/// <summary>
		/// Confirmation dialog for leaving the screen. It can be ignored, and its buttons either
		/// keep waiting or leave the screen.
		/// </summary>
		private void OnShowExitDialog(){
			DialogModel m = new DialogModel ();
			m.type = DialogModel.DialogType.NORMAL;
			m.canIgnore = true;
			m.title = "提示";
			m.content = "验证码短信可能略有延迟，\r\n确定取消并重新开始？";
			m.leftButtonText = "等待";
			m.rightButtonText = "重新开始";
			m.leftButtonCallback = OnExitDialogCancel;
			m.rightButtonCallback = OnExitDialogConfirm;
			ViewManager.Instance.ShowDialog (ViewManager.Instance.shelfCanvas, m);	
		}

		/// <summary>
		/// Restarts the view's countdown before sending. The server type is register only for
		/// FROM_REGISTER; any other lastView sends login.
		/// </summary>
		private void ResendVerifyCode(string phoneNumber){
            view.StartCountDown();
			resendVerifyCodeSignal.Dispatch (new ResendVerifyCodeModel(phoneNumber, lastView.Equals(FROM_REGISTER)?"register":"login"));
			Util.ShowToast (GlobalDefinition.HINT_SEND_VERIFY_CODE);
		}

		private void OnExitDialogCancel(){
			ViewManager.Instance.DestroyTopView (true);
		}

		/// <summary>
		/// Removes the exit dialog and then the view beneath it, which closes the screen the dialog
		/// was raised over.
		/// </summary>
		private void OnExitDialogConfirm(){
			ViewManager.Instance.DestroyTopView (false);
			ViewManager.Instance.DestroyTopView (false);
		}

		/// <summary>
		/// An empty code shows a one-button dialog that closes itself and sends nothing. Otherwise
		/// the loading view is shown before the dispatch, and the result handlers remove it.
		/// </summary>
		private void OnSubmitVerifyCode(string phoneNumber, string verifyCode){
            if (string.IsNullOrEmpty(verifyCode))
            {
                DialogModel m = new DialogModel();
                m.type = DialogModel.DialogType.SINGLE_BUTTON;
                m.canIgnore = true;
				m.autoDestroy = true;
                m.title = "提示";
                m.content = "请输入验证码。";
                m.rightButtonText = "确定";
                Manager.ViewManager.Instance.ShowDialog(Manager.ViewManager.Instance.shelfCanvas, m);
            }
            else
            {
                ViewManager.Instance.ShowLoadingView(ViewManager.Instance.shelfCanvas, "请稍候...");
				if (lastView.Equals (FROM_REGISTER)) {
					verifyRegisterSignal.Dispatch(new SendVerifyCodeModel(phoneNumber, verifyCode));
				}else if(lastView.Equals(FROM_PHONE_NUMBER_LOGIN)){
					verifyMessageCodeSignal.Dispatch (new SendVerifyCodeModel(phoneNumber, verifyCode));
				}
            }
        }

        /// <summary>
        /// The first DestroyTopView removes the loading view in every case. On code 0 the second
        /// call closes the verification screen after the login state is refreshed. A non-zero code
        /// shows the server's message in a dialog and keeps the screen open for another code.
        /// </summary>
        private void OnVerifyReturn(RegisterVerifyCodeResultModel rvcm){
			ViewManager.Instance.DestroyTopView (false);
			if (rvcm.serverReturntype == GlobalDefinition.ServerReturnType.NET_STATUS_OK) {
				if (rvcm.code == 0) {
					UserModel um = new UserModel ();
					um.ID = rvcm.userId;
					um.phoneNumber = rvcm.phoneNumber;
                    um.nickName = rvcm.nickname;
					um.password = passowrd;
					um.token = rvcm.token;
					um.school = rvcm.schoolName;
					um.grade = rvcm.gradeName;
					refreshLoginInfoSignal.Dispatch (um);
					Util.ShowToast (GlobalDefinition.HINT_LOGIN_SUCCESS);
					ViewManager.Instance.DestroyTopView (false);
				} else {
					DialogModel m = new DialogModel ();
					m.type = DialogModel.DialogType.SINGLE_BUTTON;
					m.canIgnore = true;
					m.autoDestroy = true;
					m.title = "提示";
					m.content = rvcm.message;
					m.rightButtonText = "确定";
					ViewManager.Instance.ShowDialog (ViewManager.Instance.shelfCanvas, m);
				}
			} else {
				Util.ShowToast (GlobalDefinition.HINT_NETWORK_ERROR);
			}
        }

        /// <summary>
        /// Resend results are only logged. The countdown started in ResendVerifyCode is not
        /// affected, and network failures produce no output.
        /// </summary>
        private void OnResendReturn(LoginByPhoneResultModel m){
			if (m.serverReturntype == GlobalDefinition.ServerReturnType.NET_STATUS_OK) {
				if (m.code == 0) {
					Debug.Log ("重新发送验证码成功");
				} else {
					Debug.Log ("重新发送验证码失败：" + m.message);
				}
			}
        }

		/// <summary>
		/// Follows the same steps as OnVerifyReturn, then loads the reset-password view onto the
		/// shelf canvas and shows it, so a successful code login always goes on to choosing a new
		/// password.
		/// </summary>
		private void OnLoginVerifyCodeReturn(VerifyMessageCodeResultModel model){
			ViewManager.Instance.DestroyTopView (false);
			if (model.serverReturntype == GlobalDefinition.ServerReturnType.NET_STATUS_OK) {
				if (model.code == 0) {//账号可以登录
					UserModel u = new UserModel ();
					u.ID = model.userId;
					u.phoneNumber = model.phoneNumber;
					u.nickName = model.nickname;
					u.password = passowrd;
					u.token = model.token;
					u.school = model.schoolName;
					u.grade = model.gradeName;
					refreshLoginInfoSignal.Dispatch (u);
					Util.ShowToast (GlobalDefinition.HINT_LOGIN_SUCCESS);
					ViewManager.Instance.DestroyTopView (false);
					GameObject go = ViewManager.Instance.LoadView (ViewManager.Instance.shelfCanvas, ViewManager.RESET_PASSWORD_URI);
					ViewManager.Instance.ShowView (go.GetComponent<ResetPasswordView> ());
				} else {
					DialogModel d= new DialogModel();
					d.type = DialogModel.DialogType.SINGLE_BUTTON;
					d.canIgnore = true;
					d.autoDestroy = true;
					d.title = "提示";
					d.content = model.message;
					d.rightButtonText = "确定";
					ViewManager.Instance.ShowDialog (ViewManager.Instance.shelfCanvas, d);
				}
			} else {
				Util.ShowToast (GlobalDefinition.HINT_NETWORK_ERROR);
			}
		}
	}
}
