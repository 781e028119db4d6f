/*
 * Opens the book list screen when the shelf's book-list button is pressed. It first removes the
 * shelf's novice guide, then loads and shows the book list view on the shelf canvas.
 */
using UnityEngine;
using Sylevia.Client.ARLibrary.Manager;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class BooklistButtonMediator : strange.extensions.mediation.impl.Mediator {
        [Inject]
        public BooklistButtonView view { get; set; }

        public override void OnRegister()
        {
            view.Init();
            // The view calls this delegate directly, so there is no listener for OnRemove to
            // detach.
            view.onClick = OnButtonClick;
        }

        public override void OnRemove()
        {
            
        }

        void OnButtonClick()
        {
            // Clears the shelf guide before the list view is loaded, so the guide is not left over
            // the new screen.
            NoviceGuideManager.Instance.DestroyShelfGuide();

            GameObject o = ViewManager.Instance.LoadView(ViewManager.Instance.shelfCanvas, ViewManager.BOOKLIST_URI);
            ViewManager.Instance.ShowView(o.GetComponent<BooklistView>());
        }
    }
}
