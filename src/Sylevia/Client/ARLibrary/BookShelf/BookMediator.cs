/*
 * Drives one book slot on the shelf. A click calls WantToRead, and a long press opens a details
 * dialog whose right button downloads or deletes the book's data, chosen by its download state.
 * WantToRead loads a book that is already authorized and downloaded at once. Any other book first
 * needs a network connection and an authorization check with a loading view. The check's result
 * code leads to loading, possibly after a mobile-data prompt, or to a network-error toast, or to
 * the authorization-code screen for the book. Each mediator also listens for deletions and updates
 * its tags when its own book is the one deleted.
 */
using UnityEngine;
using Sylevia.Client.ARLibrary.Manager;
using System;
using Sylevia.Client.ARLibrary.Common;
using Sylevia.Client.ARLibrary.Main;
using Sylevia.Client.ARLibrary.Common.Util;
using Sylevia.Client.ARLibrary.Experienced;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class BookMediator : strange.extensions.mediation.impl.Mediator
    {
        [Inject]
        public BookView view { get; set; }

        #region Signal

		[Inject]
		public LoadLoadingAndDestroyBookShelfSignal loadLoadingAndDestroyBookShelfSignal { get; set; }

        [Inject]
        public OnBookDeleteSignal tellViewDeleteResSignal { get; set; }
        [Inject]
        public CheckBookAuthorizationSignal checkBookAuthorizationSignal { get; set; }

        [Inject]
        public CheckBookAuthcodeSignal checkBookAuthcodeSignal { get; set; }

        [Inject]
        public CheckTrialBookAuthcodeSignal checkTrialBookAuthcodeSignal { get; set; }

        [Inject]
        public DeleteBookDataSignal deleteBookDataSignal { get; set; }
        #endregion

        public override void OnRegister()
        {
            tellViewDeleteResSignal.AddListener(OnDeleteBook);
            view.Init();
            view.OnTriggerClick = OnTriggerClickEvent;
            view.OnTriggerLongPress = OnTriggerLongPressEvent;
		}

        public override void OnRemove()
        {
            tellViewDeleteResSignal.RemoveListener(OnDeleteBook);
        }

        private void OnDeleteBook(BookModel bm)
        {
            // The signal reaches every registered book mediator, so only the one whose book ID
            // matches resets its state and tags.
            if (view.bookModel != null && view.bookModel.bookId.Equals(bm.bookId))
            {
                view.bookModel.bookDownloadedType = GlobalDefinition.BOOK_DATA_NOT_DOWNLOADED;
                view.SetTagVisible(true);
                view.SetDownloadTagVisible(true);
                view.SetExperiencedTagVisible(false);
            }
        }

        #region 长按删除
        void OnTriggerLongPressEvent(BookModel model)
        {
			DialogModel dialogModel = new DialogModel ();
			dialogModel.type = DialogModel.DialogType.BOOK_DETAIL;
			dialogModel.canIgnore = true;
			dialogModel.autoDestroy = true;

			dialogModel.title = "《"+model.bookName+"》";
			dialogModel.author = "作　者："+model.author;
			dialogModel.pulisher = "出版社："+model.publisher;

			// Only the not-downloaded state offers download; every other state offers delete.
			if(model.bookDownloadedType == GlobalDefinition.BOOK_DATA_NOT_DOWNLOADED){
				dialogModel.rightButtonText = "下载书籍数据";
			}else{
				dialogModel.rightButtonText = "删除书籍数据";
			}
			// The confirm handler reads view.bookModel rather than the model passed to this
			// method.
			dialogModel.rightButtonCallback = OnLongPressDialogConfirm;
			dialogModel.leftButtonText = "取消";
			ViewManager.Instance.ShowDialog(ViewManager.Instance.shelfCanvas, dialogModel);
        }

        private void OnLongPressDialogConfirm()
        {
			// Any state other than not-downloaded, including authorized-downloaded, takes the
			// delete branch.
			if (view.bookModel.bookDownloadedType != GlobalDefinition.BOOK_DATA_NOT_DOWNLOADED)
            {
                //直接删除
                deleteBookDataSignal.Dispatch(view.bookModel);
				// The tags and the toast update right after the dispatch, without waiting for any
				// result from the delete.
				view.SetTagVisible(true);
				view.SetDownloadTagVisible(true);
				view.SetExperiencedTagVisible(false);
                Util.ShowToast("已成功删除");
			}
			else { 
				//下载的逻辑
				WantToRead(view.bookModel);
			}
        }
        #endregion

        #region 单击下载
        private void OnTriggerClickEvent(BookModel model)
        {
            WantToRead(model);
        }
        #endregion

        private void WantToRead(BookModel model)
        {
			// Set first, so the load signal, the loading path and the authorization-code branch at
			// 432 all find this book.
			ApplicationManager.Instance.readingBookModel = model;

            // Only authorized downloaded data skips the network check; every other state needs a
            // connection.
            if (model.bookDownloadedType == GlobalDefinition.BOOK_DATA_AUTH_DOWNLOADED)
            {
				loadLoadingAndDestroyBookShelfSignal.Dispatch ();
			}
			else {
				if (Util.HasNet ()) {
					ViewManager.Instance.ShowLoadingView(ViewManager.Instance.shelfCanvas, "请稍候...");
					checkBookAuthorizationSignal.Dispatch(model, OnCheckBookAuthorizationReturn);
				} else {
					DialogModel dialogModel = new DialogModel ();
					dialogModel.type = DialogModel.DialogType.SINGLE_BUTTON;
					dialogModel.canIgnore = true;
					dialogModel.autoDestroy = true;
					dialogModel.title = "提示";
					dialogModel.content = "您的网络未连接。";
					dialogModel.rightButtonText = "确定";
					ViewManager.Instance.ShowDialog(ViewManager.Instance.shelfCanvas, dialogModel);
				}
			}
		}

        void OnCheckBookAuthorizationReturn(int code, string msg)
        {
            // Removes the top view, which is the loading view shown before the check, before any
            // dialog or screen opens.
            ViewManager.Instance.DestroyTopView(false);
            ApplicationManager.Instance.isTrialReading = false;
            // Code 0 means the book is authorized, -1 means a network error, and any other value
            // sends the user to enter a code.
            if (code == 0)
            {
				// On mobile data with the Wi-Fi-only preference on, the user must confirm first;
				// otherwise loading starts at once.
				if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork && PreferencesManager.onlyDownloadDataInWiFi)
                {
                    DialogModel dialogModel = new DialogModel();
                    dialogModel.type = DialogModel.DialogType.NORMAL;
                    dialogModel.canIgnore = true;
                    dialogModel.autoDestroy = true;
                    dialogModel.title = "提示";
					dialogModel.content = GlobalDefinition.HINT_CARRIER_DATA_NETWORK;
                    dialogModel.leftButtonText = "取消";
                    dialogModel.rightButtonText = "继续";
                    dialogModel.rightButtonCallback = ContinueConfirm;
                    ViewManager.Instance.ShowDialog(ViewManager.Instance.shelfCanvas, dialogModel);
                }
                else
                {
                    loadLoadingAndDestroyBookShelfSignal.Dispatch();
                }
            }
            else if (code == -1)
            {
                Util.ShowToast(GlobalDefinition.HINT_NETWORK_ERROR);
            }
            else
            {
                AuthorizationCodeView authView = ViewManager.Instance.LoadView(ViewManager.Instance.shelfCanvas, ViewManager.AUTHORIZATION_CODE).GetComponent<AuthorizationCodeView>();
                // Passes the reading book to the code screen, so its submit handler reuses this
                // model rather than creating a new one.
                authView.bookModel = ApplicationManager.Instance.readingBookModel;
                ViewManager.Instance.ShowView(authView);
            }
        }

        void ContinueConfirm()
        {
            // Continuing turns off the Wi-Fi-only preference for later downloads as well, not just
            // for this one.
            PreferencesManager.onlyDownloadDataInWiFi = false;
            loadLoadingAndDestroyBookShelfSignal.Dispatch();
        }
    }
}
