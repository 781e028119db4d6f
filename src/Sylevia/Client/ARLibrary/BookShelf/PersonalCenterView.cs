/*
 * Shows the signed-in user's school, grade and masked phone number, and offers back and logout
 * buttons. Init looks up the widgets by child path and fills them from ApplicationManager's
 * current user at that moment, so later changes to the user are not shown unless Init runs again.
 * Logout is only forwarded through OnLogoutClicked.
 */
using UnityEngine;
using UnityEngine.UI;
using strange.extensions.mediation.impl;
using Sylevia.Client.ARLibrary.Common.Util;
using System;
using Sylevia.Client.ARLibrary.Manager;

namespace Sylevia.Client.ARLibrary.BookShelf{
	public class PersonalCenterView: View, ViewManager.IBraberoView{

		public Action OnLogoutClicked;

		private Button 	backButton;
		private Text 	schoolText;
		private Text 	gradeText;
		private Text 	phoneNumberText;

		internal void Init(){
			backButton = transform.Find ("TitleBar/BackButton").GetComponent<Button> ();
			backButton.onClick.AddListener (OnBackButtonClicked);

			transform.Find ("LogoutButton").GetComponent<Button> ().onClick.AddListener (OnLogOut);

			schoolText = transform.Find ("SchoolPanel/Text").GetComponent<Text> ();
			gradeText = transform.Find ("MajorPanel/Text").GetComponent<Text> ();
			phoneNumberText = transform.Find ("CurrentCountPanel/NOText").GetComponent<Text> ();

			// 设置个人信息
			if (!string.IsNullOrEmpty (ApplicationManager.Instance.currentUser.school)) {
				// The school is written only when it is non-empty, and the grade below follows the
				// same rule, so otherwise each label keeps the prefab's text.
				schoolText.text = ApplicationManager.Instance.currentUser.school;
			}
			if (!string.IsNullOrEmpty (ApplicationManager.Instance.currentUser.grade)) {
				gradeText.text = ApplicationManager.Instance.currentUser.grade;
			}
			// The number is shown only through Util.HideMiddlePhoneNumber, never raw.
			phoneNumberText.text = Util.HideMiddlePhoneNumber (ApplicationManager.Instance.currentUser.phoneNumber);
		}

		private void OnBackButtonClicked(){
			ViewManager.Instance.DestroyTopView (true);
		}

		private void OnLogOut(){
			if (OnLogoutClicked != null) {
				OnLogoutClicked ();
			}
		}

		#region ViewManager.IBraberoView implementation

		public bool TriggerTopDestroy ()
		{
			return true;
		}

		public GameObject GetGameObject ()
		{
			return gameObject;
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
