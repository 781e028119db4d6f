using UnityEngine;
using strange.extensions.mediation.impl;
using Sylevia.Client.ARLibrary.Manager;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    /// <summary>
    /// Opens the side menu on ShowSideMenuSignal and follows its background: a drag moves the menu,
    /// a drag that is let go opens it again, a dismiss hides it. Its top image is in colour while a
    /// user is logged in, and its exit button quits the app.
    /// </summary>
    public class SideMenuMediator : Mediator
    {
        [Inject]
        public SideMenuView view { get; set; }

        [Inject]
        public ShowSideMenuSignal showSideMenuSignal { get; set; }

        [Inject]
        public HideSideMenuSignal hideSideMenuSignal { get; set; }

        [Inject]
        public ResetSideMenuSignal resetSideMenuSignal { get; set; }

        [Inject]
        public OnSideMenuDragSignal onSideMenuDragSignal { get; set; }

        [Inject]
        public OnUserLoginStateChangedSignal onUserLoginStateChangedSignal { get; set; }

        public override void OnRegister()
        {
            view.Init();
            OnLoginStateChanged(ApplicationManager.Instance.IsUserLogin);
            showSideMenuSignal.AddListener(ShowMenu);
            resetSideMenuSignal.AddListener(ShowMenu);
            hideSideMenuSignal.AddListener(HideMenu);
            onSideMenuDragSignal.AddListener(OnDrag);
            onUserLoginStateChangedSignal.AddListener(OnLoginStateChanged);
            view.exitClickSignal.AddListener(OnExitClicked);
        }

        public override void OnRemove()
        {
            showSideMenuSignal.RemoveListener(ShowMenu);
            resetSideMenuSignal.RemoveListener(ShowMenu);
            hideSideMenuSignal.RemoveListener(HideMenu);
            onSideMenuDragSignal.RemoveListener(OnDrag);
            onUserLoginStateChangedSignal.RemoveListener(OnLoginStateChanged);
            view.exitClickSignal.RemoveListener(OnExitClicked);
        }

        private void ShowMenu()
        {
            view.Show();
        }

        private void HideMenu()
        {
            view.Hide();
        }

        private void OnDrag(float delta)
        {
            view.OnDrag(delta);
        }

        private void OnLoginStateChanged(bool login)
        {
            if (login)
            {
                view.ChangeGrayToColor();
            }
            else
            {
                view.ChangeColorToGray();
            }
        }

        private void OnExitClicked()
        {
            Application.Quit();
        }
    }
}
