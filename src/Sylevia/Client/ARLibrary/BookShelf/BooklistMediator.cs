/*
 * Mediates the online book list. On register it readies the view, hooks up the Add callback, and
 * dispatches GetNetworkBooksSignal with OnResult as its callback. OnResult either fills the list
 * or shows a toast.
 */
using strange.extensions.mediation.impl;
using Sylevia.Client.ARLibrary.Common;
using Sylevia.Client.ARLibrary.Common.Util;
using Sylevia.Client.ARLibrary.Manager;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    /// <summary>
    /// Asks the server for its books when the list opens and shows them; a book's Add opens the
    /// authorization code screen for that book.
    /// </summary>
    public class BooklistMediator : Mediator
    {
        [Inject]
        public BooklistView view { get; set; }

        [Inject]
        public GetNetworkBooksSignal getNetworkBooksSignal { get; set; }

        public override void OnRegister()
        {
            view.Init();
            view.onAddBook = OnAddBook;
            getNetworkBooksSignal.Dispatch(OnResult);
        }

        public override void OnRemove()
        {
        }

        private void OnResult(BookListResultModel model)
        {
            // The reply arrives later, and it is dropped when there is no view left to show it.
            if (view == null)
            {
                return;
            }
            if (model != null && model.serverReturntype == GlobalDefinition.ServerReturnType.NET_STATUS_OK && model.code == 0 && model.bookList != null)
            {
                view.ShowBooks(model.bookList);
            }
            else
            {
                // A reply that is OK but has a nonzero code or no list shows the server's message;
                // a null reply or a network failure shows the generic network hint.
                Util.ShowToast(model != null && model.serverReturntype == GlobalDefinition.ServerReturnType.NET_STATUS_OK ? model.message : GlobalDefinition.HINT_NETWORK_ERROR);
            }
        }

        private void OnAddBook(BookModel model)
        {
            // The authorization screen is loaded onto the shelf canvas and given the chosen book
            // before ShowView puts it up.
            AuthorizationCodeView authView = ViewManager.Instance.LoadView(ViewManager.Instance.shelfCanvas, ViewManager.AUTHORIZATION_CODE).GetComponent<AuthorizationCodeView>();
            authView.bookModel = model;
            ViewManager.Instance.ShowView(authView);
        }
    }
}
