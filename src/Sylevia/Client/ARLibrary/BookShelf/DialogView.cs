/*
 * Shows one of five dialog panels that are children of this object, picks the panel from the
 * model's type, fills in its text and sends button clicks back to callbacks held in the model.
 * SetDialogModel stores the model in currentModel, and every click handler and TriggerTopDestroy
 * read it later, so a click always acts on the model set most recently. Dialogs close through the
 * view manager's top-view stack: a background click closes the top view, and so does a left or
 * right click when autoDestroy is set. The two input types share one panel and differ only in
 * whether its authorization-code button is visible.
 */
using UnityEngine;
using UnityEngine.UI;
using Sylevia.Client.ARLibrary.Manager;
using Sylevia.Client.ARLibrary.Common;

namespace Sylevia.Client.ARLibrary.BookShelf {
	public class DialogView : strange.extensions.mediation.impl.View, ViewManager.IBraberoView {

		private GameObject normalDialog;
		private GameObject inputDialog;
		private GameObject singleButtonDialog;
		private GameObject updateDialog;
		private GameObject bookDetailDialog;
		private Common.DialogModel currentModel;

		/// <summary>
		/// Each panel is looked up once by child name, and a missing child makes the .gameObject
		/// access throw. The root must carry a Button, which acts as the clickable background.
		/// </summary>
		protected override void Awake(){
			base.Awake ();
			gameObject.GetComponent<Button> ().onClick.AddListener (OnBgClicked);

			normalDialog = transform.Find ("NormalDialog").gameObject;
			inputDialog = transform.Find ("InputDialog").gameObject;
			singleButtonDialog = transform.Find ("SingleButtonDialog").gameObject;
			updateDialog = transform.Find ("UpdateDialog").gameObject;
			bookDetailDialog = transform.Find ("BookDetailDialog").gameObject;
		}

		internal void Init(){
		}

		/// <summary>
		/// Each branch turns one panel on and the other four off, then fills that panel. For
		/// example, AUTH_CODE_INPUT turns on inputDialog, the same panel as NORMAL_INPUT. A type
		/// that matches no branch still replaces currentModel but leaves each panel's visibility
		/// and contents as they were.
		/// </summary>
		public void SetDialogModel(Common.DialogModel m){
			currentModel = m;

			if (m.type == Common.DialogModel.DialogType.NORMAL) {
				bookDetailDialog.SetActive (false);
				normalDialog.SetActive (true);
				inputDialog.SetActive (false);
				singleButtonDialog.SetActive (false);
				updateDialog.SetActive (false);
				InitNormalDialog (m);
			}else if (m.type == Common.DialogModel.DialogType.NORMAL_INPUT) {
				bookDetailDialog.SetActive (false);
				normalDialog.SetActive (false);
				inputDialog.SetActive (true);
				singleButtonDialog.SetActive (false);
				updateDialog.SetActive (false);
				InitInputDialog (m);
			} else if (m.type == Common.DialogModel.DialogType.SINGLE_BUTTON) {
				bookDetailDialog.SetActive (false);
				normalDialog.SetActive (false);
				inputDialog.SetActive (false);
				singleButtonDialog.SetActive (true);
				updateDialog.SetActive (false);
				InitSingleButtonDialog (m);
			} else if (m.type == Common.DialogModel.DialogType.AUTH_CODE_INPUT) {
				bookDetailDialog.SetActive (false);
				normalDialog.SetActive (false);
				inputDialog.SetActive (true);
				singleButtonDialog.SetActive (false);
				updateDialog.SetActive (false);
				InitAuthcodeInputDialog (m);
			} else if (m.type == Common.DialogModel.DialogType.UPDATE) {
				bookDetailDialog.SetActive (false);
				normalDialog.SetActive (false);
				inputDialog.SetActive (false);
				singleButtonDialog.SetActive (false);
				updateDialog.SetActive (true);
				InitUpdateDialog (m);
			} else if (m.type == Common.DialogModel.DialogType.BOOK_DETAIL) {
				bookDetailDialog.SetActive (true);
				normalDialog.SetActive (false);
				inputDialog.SetActive (false);
				singleButtonDialog.SetActive (false);
				updateDialog.SetActive (false);
				InitBookDetailDialog (m);
			}
		}

		/// <summary>
		/// A click on the background closes the dialog without running any model callback.
		/// </summary>
		private void OnBgClicked(){
			HideDialog ();
		}

		internal void HideDialog(){
			ViewManager.Instance.DestroyTopView (true);
		}
		/// <summary>
		/// Each handler is removed before it is added again, so a reused panel keeps one handler
		/// per button and one click fires the callback once.
		/// </summary>
		private void InitNormalDialog(Common.DialogModel m){
			normalDialog.transform.Find ("TitleText").GetComponent<Text> ().text = m.title;
			normalDialog.transform.Find ("ContentText").GetComponent<Text> ().text = m.content;
			normalDialog.transform.Find ("BottomPanel/LeftButton").GetComponent<Button> ().onClick.RemoveListener (OnLeftButtonClicked);
			normalDialog.transform.Find ("BottomPanel/LeftButton").GetComponent<Button> ().onClick.AddListener (OnLeftButtonClicked);
			normalDialog.transform.Find ("BottomPanel/RightButton").GetComponent<Button> ().onClick.RemoveListener (OnRightButtonClicked);
			normalDialog.transform.Find ("BottomPanel/RightButton").GetComponent<Button> ().onClick.AddListener (OnRightButtonClicked);
			normalDialog.transform.Find ("BottomPanel/LeftButton/Text").GetComponent<Text> ().text = m.leftButtonText;
			normalDialog.transform.Find ("BottomPanel/RightButton/Text").GetComponent<Text> ().text = m.rightButtonText;
		}

		private void InitInputDialog(Common.DialogModel m){
			inputDialog.transform.Find ("TitleText").GetComponent<Text> ().text = m.title;
			inputDialog.transform.Find ("ContentText").GetComponent<Text> ().text = m.content;
			// Hides the authorization-code button so a plain input dialog never shows it;
			// InitAuthcodeInputDialog turns it back on afterwards.
			inputDialog.transform.Find ("GetAuthcodeButton").gameObject.SetActive (false);
			inputDialog.transform.Find ("BottomPanel/LeftButton").GetComponent<Button> ().onClick.RemoveListener (OnLeftButtonClicked);
			inputDialog.transform.Find ("BottomPanel/LeftButton").GetComponent<Button> ().onClick.AddListener (OnLeftButtonClicked);
			inputDialog.transform.Find ("BottomPanel/RightButton").GetComponent<Button> ().onClick.RemoveListener (OnInputDialogConfirm);
			inputDialog.transform.Find ("BottomPanel/RightButton").GetComponent<Button> ().onClick.AddListener (OnInputDialogConfirm);
			inputDialog.transform.Find ("BottomPanel/LeftButton/Text").GetComponent<Text> ().text = m.leftButtonText;
			inputDialog.transform.Find ("BottomPanel/RightButton/Text").GetComponent<Text> ().text = m.rightButtonText;
			inputDialog.transform.Find ("InputField/Placeholder").GetComponent<Text> ().text = m.inputHintText;
			inputDialog.transform.Find ("InputField/Text").GetComponent<Text> ().text = m.inputText;
			// Every edit reruns ValueChangeCheck, which rewrites the confirm button's colour and
			// label from the current input.
			inputDialog.transform.Find ("InputField").GetComponent<InputField>().onValueChanged.AddListener((string a) => {
				ValueChangeCheck();
			});
		}

		/// <summary>
		/// Sets the application-wide trial-reading flag from whether the field is empty: any text
		/// clears it, and an empty field sets it. As soon as the user types, it also replaces the
		/// confirm button's colour and label, overriding the rightButtonText set by
		/// InitInputDialog. For example, typing one character and then deleting it leaves
		/// isTrialReading true.
		/// </summary>
		private void ValueChangeCheck(){
			if (!string.IsNullOrEmpty (inputDialog.transform.Find ("InputField").GetComponent<InputField> ().text)) {
				ApplicationManager.Instance.isTrialReading = false;
                inputDialog.transform.Find("BottomPanel/RightButton").GetComponent<Image>().color = new Color(0.92f, 0.73f, 0.09f);
                inputDialog.transform.Find ("BottomPanel/RightButton/Text").GetComponent<Text> ().text = "正版验证";
			} else {
				ApplicationManager.Instance.isTrialReading = true;
                inputDialog.transform.Find("BottomPanel/RightButton").GetComponent<Image>().color = new Color(0.1f, 0.68f, 0.1f);
                inputDialog.transform.Find ("BottomPanel/RightButton/Text").GetComponent<Text> ().text = "体验一下";
			}
		}

		/// <summary>
		/// Builds the plain input dialog first, because that step hides the code button, and then
		/// reveals the button. Removing the handler before adding it keeps one handler when the
		/// panel is reused.
		/// </summary>
		private void InitAuthcodeInputDialog(Common.DialogModel m){
			InitInputDialog (m);
			Button getAuthcodeButton = inputDialog.transform.Find ("GetAuthcodeButton").GetComponent<Button> ();
			getAuthcodeButton.gameObject.SetActive (true);
			getAuthcodeButton.onClick.RemoveListener (HowtoGetAuthcode);
			getAuthcodeButton.onClick.AddListener (HowtoGetAuthcode);
		}

		private void InitSingleButtonDialog(Common.DialogModel m){
			singleButtonDialog.transform.Find ("TitleText").GetComponent<Text> ().text = m.title;
			singleButtonDialog.transform.Find ("ContentText").GetComponent<Text> ().text = m.content;
			singleButtonDialog.transform.Find ("BottomPanel/RightButton").GetComponent<Button> ().onClick.RemoveListener (OnRightButtonClicked);
			singleButtonDialog.transform.Find ("BottomPanel/RightButton").GetComponent<Button> ().onClick.AddListener (OnRightButtonClicked);
			singleButtonDialog.transform.Find ("BottomPanel/RightButton/Text").GetComponent<Text> ().text = m.rightButtonText;
		}

		/// <summary>
		/// Sets only the title, the scrolling content text and the button handlers; the button
		/// labels keep whatever the panel already shows.
		/// </summary>
		private void InitUpdateDialog(Common.DialogModel m){
			updateDialog.transform.Find ("TitleText").GetComponent<Text> ().text = m.title;
			updateDialog.transform.Find ("ContentView/Viewport/Content").GetComponent<Text> ().text = m.content;
			updateDialog.transform.Find ("BottomPanel/LeftButton").GetComponent<Button> ().onClick.RemoveListener (OnLeftButtonClicked);
			updateDialog.transform.Find ("BottomPanel/LeftButton").GetComponent<Button> ().onClick.AddListener (OnLeftButtonClicked);
			updateDialog.transform.Find ("BottomPanel/RightButton").GetComponent<Button> ().onClick.RemoveListener (OnRightButtonClicked);
			updateDialog.transform.Find ("BottomPanel/RightButton").GetComponent<Button> ().onClick.AddListener (OnRightButtonClicked);
		}

		/// <summary>
		/// Shows title, author and pulisher instead of content; the model's content field does not
		/// appear on this panel.
		/// </summary>
		private void InitBookDetailDialog(Common.DialogModel m){
			bookDetailDialog.transform.Find ("TitleText").GetComponent<Text> ().text = m.title;
			bookDetailDialog.transform.Find ("BottomPanel/LeftButton").GetComponent<Button> ().onClick.RemoveListener (OnLeftButtonClicked);
			bookDetailDialog.transform.Find ("BottomPanel/LeftButton").GetComponent<Button> ().onClick.AddListener (OnLeftButtonClicked);
			bookDetailDialog.transform.Find ("BottomPanel/RightButton").GetComponent<Button> ().onClick.RemoveListener (OnRightButtonClicked);
			bookDetailDialog.transform.Find ("BottomPanel/RightButton").GetComponent<Button> ().onClick.AddListener (OnRightButtonClicked);
			bookDetailDialog.transform.Find ("BottomPanel/LeftButton/Text").GetComponent<Text> ().text = m.leftButtonText;
			bookDetailDialog.transform.Find ("BottomPanel/RightButton/Text").GetComponent<Text> ().text = m.rightButtonText;
			bookDetailDialog.transform.Find ("ContentLayout/AuthorText").GetComponent<Text>().text = m.author;		
			bookDetailDialog.transform.Find ("ContentLayout/PublisherText").GetComponent<Text>().text = m.pulisher;
		}

		/// <summary>
		/// Passes the text of the field's displayed Text child to inputDialogCallback. Unlike the
		/// left and right handlers, it checks neither currentModel nor the callback for null and
		/// does not look at autoDestroy. Input models must therefore set inputDialogCallback, and
		/// the callback decides whether the dialog closes.
		/// </summary>
		private void OnInputDialogConfirm(){
			currentModel.inputDialogCallback (inputDialog.transform.Find ("InputField/Text").GetComponent<Text> ().text);
		}

		/// <summary>
		/// The dialog is removed before the callback runs, so a callback that opens another view or
		/// dialog does so after this dialog has left the top. With no model set, the click does
		/// nothing.
		/// </summary>
		private void OnLeftButtonClicked(){
			if (currentModel != null) {
				if (currentModel.autoDestroy) {
					ViewManager.Instance.DestroyTopView (false);
				}
				if (currentModel.leftButtonCallback != null) {
					currentModel.leftButtonCallback ();
				}
			}
		}

		/// <summary>
		/// Follows the same order as the left handler; single-button dialogs reach only this
		/// handler.
		/// </summary>
		private void OnRightButtonClicked(){
			if (currentModel != null) {
				if (currentModel.autoDestroy) {
					ViewManager.Instance.DestroyTopView (false);
				}
				if (currentModel.rightButtonCallback != null) {
					currentModel.rightButtonCallback ();
				}
			}
		}

		/// <summary>
		/// Opens the authorization-code help address through the platform; the dialog stays open.
		/// </summary>
		private void HowtoGetAuthcode(){
			Application.OpenURL (GlobalDefinition.GET_AUTH_CODE_URL);
		}

        #region IBraberoView接口

        public GameObject GetGameObject()
        {
            return gameObject;
        }

        /// <summary>
        /// Returns false only while the model set has canIgnore false. Before any model is set, or
        /// when canIgnore is true, it returns true.
        /// </summary>
        public bool TriggerTopDestroy()
        {
            if (currentModel != null && !currentModel.canIgnore) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Nothing happens on show or hide; SetDialogModel sets all panel state.
        /// </summary>
        public void OnShow()
        {
        }

        public void OnHide()
        {
        }

        #endregion
    }
}
