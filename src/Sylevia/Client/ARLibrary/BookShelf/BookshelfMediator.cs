using System.Collections.Generic;
using strange.extensions.mediation.impl;
using Sylevia.Client.ARLibrary.Manager;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    /// <summary>
    /// Joins the shelf to the page signals: the pages come in, the page count and each turn go out
    /// to the page bar, and a page chosen on the bar turns the shelf.
    /// </summary>
    public class BookshelfMediator : Mediator
    {
        [Inject]
        public BookshelfView view { get; set; }

        [Inject]
        public TellViewListPageSignal tellViewListPageSignal { get; set; }

        [Inject]
        public TellPageViewMaxPageSignal tellPageViewMaxPageSignal { get; set; }

        [Inject]
        public SwipePageSignal swipePageSignal { get; set; }

        [Inject]
        public TellShelfSwapPageSignal tellShelfSwapPageSignal { get; set; }

        public override void OnRegister()
        {
            view.Init();
            view.onPageTurned = OnPageTurned;
            tellViewListPageSignal.AddListener(OnListPage);
            tellShelfSwapPageSignal.AddListener(OnSwapPage);
            // The guide is made before the context starts the shelf, so the policy screen comes above it.
            NoviceGuideManager.Instance.Init(view.transform.Find("CanvasUI"), view.addBookButton, view.booklistButton);
            NoviceGuideManager.Instance.ShowNoviceGuideOnShelf();
        }

        public override void OnRemove()
        {
            tellViewListPageSignal.RemoveListener(OnListPage);
            tellShelfSwapPageSignal.RemoveListener(OnSwapPage);
        }

        private void OnListPage(List<PageModel> pages)
        {
            view.ShowPages(pages);
            tellPageViewMaxPageSignal.Dispatch(pages.Count);
        }

        private void OnSwapPage(int page)
        {
            view.TurnToPage(page);
        }

        private void OnPageTurned(BookshelfView.Direction direction)
        {
            swipePageSignal.Dispatch(direction);
        }
    }
}
