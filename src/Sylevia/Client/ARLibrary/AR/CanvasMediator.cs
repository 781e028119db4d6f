/*
 * Connects the AR canvas view to the rest of the app through signals. Button clicks raised by the
 * view become detail-state, close or back-to-shelf dispatches. Incoming free-state and
 * change-augmented signals update the view's panels and texts. Listeners are added before
 * view.Init and removed one for one in OnRemove.
 */
using UnityEngine;
using Sylevia.Client.ARLibrary.Manager;
using strange.extensions.mediation.impl;

namespace Sylevia.Client.ARLibrary.AR
{
    public class CanvasMediator : Mediator
    {
        [Inject]
        public CanvasView view { get; set; }
        [Inject]
        public EnterFreeStateSignal enterFreeStateSignal { get; set; }
        [Inject]
        public OnDetailStateChangedSignal onDetailStateChangedSignal { get; set; }
        [Inject]
        public BackToShelfSignal backToShelfSignal { get; set; }
        [Inject]
        public ChangeAugmentedSignal changeAugmentedSignal { get; set; }
        [Inject]
        public CloseAugmentedGOSignal closeAugmentedGOSignal { get; set; }

        public override void OnRegister()
        {
            changeAugmentedSignal.AddListener(OnInfoChanged);
            enterFreeStateSignal.AddListener(OnFreeState);
            view.closeButtonClickSignal.AddListener(OnCloseButtonClicked);
            view.bottomPlaneClickSignal.AddListener(OnBottomPanelClicked);
            view.detailPlaneClickSignal.AddListener(OnDetailPanelClicked);
            view.backButtonClickSignal.AddListener(OnBackButtonClicked);
            view.androidBackButtonClickSignal.AddListener(OnAndroidBackButtonClicked);
            view.Init();
        }

        public override void OnRemove()
        {
            changeAugmentedSignal.RemoveListener(OnInfoChanged);
            enterFreeStateSignal.RemoveListener(OnFreeState);
            view.closeButtonClickSignal.RemoveListener(OnCloseButtonClicked);
            view.bottomPlaneClickSignal.RemoveListener(OnBottomPanelClicked);
            view.detailPlaneClickSignal.RemoveListener(OnDetailPanelClicked);
            view.backButtonClickSignal.RemoveListener(OnBackButtonClicked);
            view.androidBackButtonClickSignal.RemoveListener(OnAndroidBackButtonClicked);
        }

        /// <summary>
        /// Closing dispatches the close signal first, then resets the bottom and detail texts to
        /// the reading book's name with an empty description.
        /// </summary>
        private void OnCloseButtonClicked()
        {
            closeAugmentedGOSignal.Dispatch();
            OnInfoChanged(
                    new Introduction(ApplicationManager.Instance.readingBookModel.bookName,
                        "")
                    );
        }

        /// <summary>
        /// True means the detail panel has just opened and false that it has closed; the play and
        /// rotate button mediators hide their buttons while it is true.
        /// </summary>
        private void OnBottomPanelClicked()
        {
            onDetailStateChangedSignal.Dispatch(true);
        }

        private void OnDetailPanelClicked()
        {
            onDetailStateChangedSignal.Dispatch(false);
        }

        /// <summary>
        /// The on-screen and Android back buttons both lead to the shelf; the view has already
        /// handled the cases where back only closes a panel.
        /// </summary>
        private void OnBackButtonClicked()
        {
            backToShelfSignal.Dispatch();
        }

        private void OnAndroidBackButtonClicked()
        {
            backToShelfSignal.Dispatch();
        }

        /// <summary>
        /// Entering free state hides the title panel, which also hides the back button under it,
        /// and shows the close button.
        /// </summary>
        private void OnFreeState()
        {
            view.HideTitlePanel();
            view.ShowCloseButton();
        }

        private void OnInfoChanged(Introduction introduction)
        {
            view.SetBottomName(introduction.name);
            view.SetDetail(introduction.name, introduction.describe);
        }
    }
}
