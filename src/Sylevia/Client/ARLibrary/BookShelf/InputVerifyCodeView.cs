/*
 * Shows the screen where a user enters an SMS verification code for a phone number set from
 * outside, with a countdown that gives way to a resend button when it ends. Init caches the child
 * widgets by path, wires the buttons and starts the countdown, so it must run first. Submit,
 * resend and exit requests are only forwarded through the public delegates.
 */
using UnityEngine;
using UnityEngine.UI;
using strange.extensions.mediation.impl;
using Sylevia.Client.ARLibrary.Manager;
using System.Collections;
using System;

namespace Sylevia.Client.ARLibrary.BookShelf{
	public class InputVerifyCodeView: View, ViewManager.IBraberoView{
		public  Action<string> OnResendButtonClicked;
		public	Action<string , string> OnSubmit;
		public  Action OnShowExitConfirmDialog;

		private Text 			phoneNumberText;
		private Text 			countDownText;
		private InputField 		authCodeIF;
		private Button 			resendAuthCodeButton;
		private int 			count;
		private Coroutine 		countDownCo;
		private string			phoneNumber;

		// 验证码倒计时，单位：秒
		private int				totalSeconds = 60;

		internal void Init(){
			transform.Find ("TitleBar/BackButton").GetComponent<Button> ().onClick.AddListener (OnBackButtonClicked);
			transform.Find ("NextButton").GetComponent<Button> ().onClick.AddListener (OnNextButtonClicked);

			phoneNumberText = transform.Find ("PhoneNumberText").GetComponent<Text> ();
			phoneNumberText.text = "";

			authCodeIF = transform.Find ("AuthCodeInputField").GetComponent<InputField> ();

			countDownText = transform.Find ("CountDownText").GetComponent<Text> ();
			resendAuthCodeButton = transform.Find ("ResendAuthCodeButton").GetComponent<Button> ();
			resendAuthCodeButton.onClick.AddListener (OnResendVerifyCode);
			resendAuthCodeButton.gameObject.SetActive (false);

			StartCountDown ();
		}

		internal void SetPhoneNumber(string phoneNumber){
			this.phoneNumber = phoneNumber;
			FormatPhoneNumber (phoneNumber);
		}

		// 启动倒计时
		internal void StartCountDown(){
			// Resets to totalSeconds on each start. Trace: from 60 the loop first shows 59, waits
			// one second per step and exits after showing 1, so the resend button appears about 59
			// seconds later.
			count = totalSeconds;
			countDownCo = StartCoroutine (CountDown ());
		}

		// 倒计时协程
		private IEnumerator CountDown(){
			countDownText.gameObject.SetActive (true);
			resendAuthCodeButton.gameObject.SetActive (false);
			do {
				count--;
				countDownText.text = "接收短信大概需要" + count + "秒";
				yield return new WaitForSeconds (1f);	
			} while(count > 1);

			countDownText.gameObject.SetActive (false);
			resendAuthCodeButton.gameObject.SetActive (true);
		}

		// 手机号码格式化规则：xxx xxxx xxxx
		private void FormatPhoneNumber(string phoneNumber){
			// Needs at least 7 characters or Insert throws. The second index counts the space
			// already added, so "abcdefghijk" becomes "abc defg hijk".
			phoneNumber = phoneNumber.Insert (3, " ").Insert (8, " ");
			phoneNumberText.text = phoneNumber;
		}

		private void OnBackButtonClicked(){
			ViewManager.Instance.DestroyTopView (true);
		}

		private void OnNextButtonClicked(){
			if (OnSubmit != null) {
				// phoneNumber is whatever SetPhoneNumber stored, so it stays null if that was
				// never called.
				OnSubmit (phoneNumber, authCodeIF.text);
			}
		}

		private void OnResendVerifyCode(){
			if (OnResendButtonClicked != null) {
				OnResendButtonClicked (phoneNumber);
			}
		}

		#region ViewManager.IBraberoView implementation

		public GameObject GetGameObject(){
			return gameObject;
		}

		/// <summary>
		/// Returns false after asking the listener to show an exit confirmation, where the other
		/// views here return true.
		/// </summary>
		public bool TriggerTopDestroy(){
			if (OnShowExitConfirmDialog != null) {
				OnShowExitConfirmDialog ();
			}
			return false;
		}

		#endregion

		protected override void OnDestroy ()
		{
			base.OnDestroy ();
			// 结束倒计时，防止关闭界面时仍然回调倒计时协程
			StopCoroutine (countDownCo);
		}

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
