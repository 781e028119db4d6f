/*
 * Runs the authorization-code screen by wiring the view's back, submit and try buttons to handlers
 * that turn the typed input into authorization-check signals. Submit accepts only a six-character
 * book ID and a six-character code, and it rejects a book that is already on the shelf with
 * authorized downloaded data. It then shows a loading view and stores the book as the non-trial
 * reading book in ApplicationManager before it dispatches the check. Try marks the session as
 * trial reading and dispatches a trial check for the view's own book. Both handlers set the shared
 * ApplicationManager state before they dispatch, so code that handles the signals can read that
 * state.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Vuforia;
using Sylevia.Client.ARLibrary.Manager;
using Sylevia.Client.ARLibrary.Common.Util;
using Sylevia.Client.ARLibrary.Common;

namespace Sylevia.Client.ARLibrary.BookShelf{
	public class AuthorizationCodeMediator : strange.extensions.mediation.impl.Mediator {

		[Inject]
		public AuthorizationCodeView view { get; set; }
		[Inject]
		public CheckBookAuthcodeSignal checkAuthcodeSignal{ get; set; }

        [Inject]
        public CheckTrialBookAuthcodeSignal checkTrialBookAuthcodeSignal { get; set; }


		/// <summary>
		/// Calls view.Init before it adds listeners, so the view's text and help button are ready
		/// by the time a click can arrive.
		/// </summary>
		public override void OnRegister () {
			this.view.Init();
			this.view.backButton.onClick.AddListener(OnBackClicked);
			this.view.submitButton.onClick.AddListener(OnSubmitClicked);
			this.view.tryButton.onClick.AddListener(OnTryClicked);
		}

		/// <summary>
		/// Removes the same three handlers that OnRegister adds, so keep the two lists in step.
		/// </summary>
		public override void OnRemove () {
			this.view.backButton.onClick.RemoveListener(OnBackClicked);
			this.view.submitButton.onClick.RemoveListener(OnSubmitClicked);
			this.view.tryButton.onClick.RemoveListener(OnTryClicked);
		}

		void OnBackClicked(){
			ViewManager.Instance.DestroyTopView(true);
		}

		void OnSubmitClicked(){
			// Both fields must be exactly six characters, so "12345" or "1234567" in either field
			// shows the toast and nothing is sent.
			if (this.view.GetBookID().Length != 6 || this.view.GetAuthorizationCode().Length != 6) {
				Util.ShowToast("请完成输入！");
				return;
			}

			// LocalExists matches only books whose data is authorized and downloaded, so a shelf
			// book without data can still be submitted.
			if (LocalExists (this.view.GetBookID()) != null) {
				Util.ShowToast("书架已有该书");
				return;
			}

			ViewManager.Instance.ShowLoadingView (ViewManager.Instance.shelfCanvas, "授权中...");

            ApplicationManager.Instance.isTrialReading = false;

            // Reuses the model the view was opened with, or else builds a fresh model that carries
            // only the ID.
            BookModel model = this.view.bookModel;

			if(model == null){
				model = new BookModel();
			}
            // The typed ID overwrites the model's ID, even when the view was opened for a
            // different book.
            model.bookId = this.view.GetBookID();
			ApplicationManager.Instance.readingBookModel = model;

			CheckBookAuthcodeModel m = new CheckBookAuthcodeModel ();
			m.bookId = this.view.GetBookID();
			m.authcode = this.view.GetAuthorizationCode();
			m.deviceId = Util.GetDeviceID();
			m.deviceName = ApplicationManager.Instance.platformName;
			checkAuthcodeSignal.Dispatch (m, OnResult);
		}

        /// <summary>
        /// Takes the ID from view.bookModel rather than from the input field, and it dispatches
        /// with no callback, so no loading view is shown or removed here.
        /// </summary>
        void OnTryClicked(){
            ApplicationManager.Instance.isTrialReading = true;
            ApplicationManager.Instance.readingBookModel = this.view.bookModel;
            CheckTrialBookAuthcodeModel m = new CheckTrialBookAuthcodeModel();
            m.bookId = this.view.bookModel.bookId;
            m.deviceId = Util.GetDeviceID();
            m.deviceName = ApplicationManager.Instance.platformName;
            checkTrialBookAuthcodeSignal.Dispatch(m);
        }

        /// <summary>
        /// Ignores success and only destroys the top view, which is the loading view shown at
        /// submit if nothing else was pushed since.
        /// </summary>
        void OnResult(bool success){
			ViewManager.Instance.DestroyTopView (false);
		}

		/// <summary>
		/// Scans every book on every shelf page and returns the first one whose ID matches and
		/// whose data is authorized and downloaded. It returns null otherwise, including when the
		/// shelf is empty.
		/// </summary>
		public BookModel LocalExists(string ID){
			for (int i = 0; i < ApplicationManager.Instance.shelfPageModels.Count; ++i) {
				PageModel p = ApplicationManager.Instance.shelfPageModels [i];
				for (int j = 0; j < p.bookModels.Count; ++j) {
					BookModel m = p.bookModels [j];
					if (m.bookId.Equals (ID) && m.bookDownloadedType == GlobalDefinition.BOOK_DATA_AUTH_DOWNLOADED) {
						return m;
					}
				}
			}
			return null;
		}
	}
}
