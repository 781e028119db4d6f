/*
 * Connects the page indicator view to the shelf in both directions. The total page count and the
 * left/right swipes from the shelf are pushed into PageView. A page picked on the view's scroll
 * bar is sent back out as TellShelfSwapPageSignal. All three listeners added in OnRegister are
 * removed in OnRemove.
 */
using strange.extensions.mediation.impl;
using Sylevia.Client.ARLibrary.BookShelf;

namespace Sylevia.Client.ARLibrary.BookShelf{
    public class PageMediator : Mediator{

        [Inject]
        public PageView view { get; set; }

        [Inject]
        public TellPageViewMaxPageSignal tellPageViewMaxPageSignal { get; set; }

        [Inject]
        public SwipePageSignal swipePageSignal { get; set; }

        [Inject]
        public TellShelfSwapPageSignal tellShelfSwapPageSignal { get; set; }

        public override void OnRegister(){
            view.Init();

            // 监听专辑发来的总页数
            tellPageViewMaxPageSignal.AddListener(OnRecieveMaxPage);

            // 监听书架页的左右滑动
            swipePageSignal.AddListener(OnRecieveSwipe);

            // 监听滚动条的滑动
            view.swipeToPageSignal.AddListener(OnSwipeToPage);
        }

        private void OnSwipeToPage(int page){
            tellShelfSwapPageSignal.Dispatch(page);
        }
        
        private void OnRecieveSwipe(BookshelfView.Direction direction){
            view.SwipePage(direction);
        }

        private void OnRecieveMaxPage(int maxPage){
            view.SetMaxPage(maxPage);
        }

        public override void OnRemove(){
            tellPageViewMaxPageSignal.RemoveListener(OnRecieveMaxPage);
            swipePageSignal.RemoveListener(OnRecieveSwipe);
            view.swipeToPageSignal.RemoveListener(OnSwipeToPage);
        }

    }

}
