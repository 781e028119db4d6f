using strange.extensions.mediation.impl;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    /// <summary>
    /// The dimmed background behind the side menu: shown with the menu, it passes its drags, the
    /// end of a drag and its dismissal on to the menu as signals.
    /// </summary>
    public class SideMenuBgMediator : Mediator
    {
        [Inject]
        public SideMenuBgView view { get; set; }

        [Inject]
        public ShowSideMenuSignal showSideMenuSignal { get; set; }

        [Inject]
        public HideSideMenuSignal hideSideMenuSignal { get; set; }

        [Inject]
        public ResetSideMenuSignal resetSideMenuSignal { get; set; }

        [Inject]
        public OnSideMenuDragSignal onSideMenuDragSignal { get; set; }

        public override void OnRegister()
        {
            view.Init();
            view.onDrag = OnDrag;
            view.onReset = OnReset;
            view.dismissSignal.AddListener(OnDismiss);
            showSideMenuSignal.AddListener(ShowBg);
        }

        public override void OnRemove()
        {
            view.dismissSignal.RemoveListener(OnDismiss);
            showSideMenuSignal.RemoveListener(ShowBg);
        }

        private void ShowBg()
        {
            view.Show();
        }

        private void OnDrag(float delta)
        {
            onSideMenuDragSignal.Dispatch(delta);
        }

        private void OnReset()
        {
            resetSideMenuSignal.Dispatch();
        }

        private void OnDismiss()
        {
            hideSideMenuSignal.Dispatch();
        }
    }
}
