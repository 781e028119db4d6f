/*
 * Login form that reads a phone number and password and hands them, unchecked, to whoever set
 * OnSubmit. Init looks up every widget by child path, so the prefab hierarchy must match these
 * names or Find returns null and GetComponent throws. The register and forgot-password buttons
 * load their screens under the shelf canvas and push them with ViewManager.
 */
using UnityEngine;
using UnityEngine.UI;
using strange.extensions.mediation.impl;
using Sylevia.Client.ARLibrary.BookShelf;
using System;
using Sylevia.Client.ARLibrary.Manager;
using DG.Tweening;

namespace Sylevia.Client.ARLibrary.BookShelf{
	public class LoginView: View, ViewManager.IBraberoView{

		private InputField phoneNumberIF;
		private InputField passwordIF;

        private Text hintText;
        
		public Action<string, string> OnSubmit;

		/// <summary>
		/// Must run before ShowHint, since hintText is only assigned here.
		/// </summary>
		internal void Init(){
			transform.Find ("TitleBar/CloseButton").GetComponent<Button> ().onClick.AddListener (OnCloseButtonClicked);

			phoneNumberIF = transform.Find ("PhoneNumberInputField").GetComponent<InputField> ();
			passwordIF = transform.Find ("PasswordInputField").GetComponent<InputField> ();
			transform.Find ("LoginButton").GetComponent<Button> ().onClick.AddListener (OnSubmitButtonClicked);
			transform.Find ("BootomLayout/RegisterButton").GetComponent<Button> ().onClick.AddListener (OnRegisterButtonClicked);
			transform.Find ("BootomLayout/ForgetButton").GetComponent<Button> ().onClick.AddListener (OnForgetButtonClicked);
            

            hintText = transform.Find ("HintText").GetComponent<Text> ();
			// Clears any text the prefab put in the hint label.
			ShowHint ("");
            
        }

		// 关闭界面
		private void OnCloseButtonClicked(){
            ViewManager.Instance.DestroyTopView(true);            
		}

		// 登录
		private void OnSubmitButtonClicked(){
			if (OnSubmit != null) {
				OnSubmit (phoneNumberIF.text, passwordIF.text);
			}
		}

		// 注册
		private void OnRegisterButtonClicked(){
			// 跳转到注册页面
			GameObject go = ViewManager.Instance.LoadView (ViewManager.Instance.shelfCanvas, ViewManager.REGISTER_URI);

			ViewManager.Instance.ShowView (go.GetComponent<RegisterView>());
		}

        // 忘记密码
        private void OnForgetButtonClicked(){
            // GetComponent returns null if the loaded prefab lacks PhoneNumberLoginView.
            ViewManager.Instance.ShowView(ViewManager.Instance.LoadView(ViewManager.Instance.shelfCanvas, ViewManager.LOGIN_WITH_AUTH_CODE_URI).GetComponent<PhoneNumberLoginView>());
        }

		// 显示提示信息
		internal void ShowHint(string text){
			hintText.text = text;
		}

		#region ViewManager.IBraberoView implementation

		public GameObject GetGameObject ()
        {
			return gameObject;
        }

        public bool TriggerTopDestroy ()
        {
            // Returns true, unlike InputVerifyCodeView, which returns false and asks for an exit
            // confirmation instead.
            return true;
        }
		        
		#endregion

        #region IBraberoView implementation

        public void OnShow()
        {

        }

        public void OnHide()
        {

        }

        #endregion
    }
}
