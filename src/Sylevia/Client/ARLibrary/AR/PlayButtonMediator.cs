/*
 * Hides the play button while the detail panel is open and shows it again when the panel closes,
 * by passing the inverted detail-state flag to SetActive.
 */
using strange.extensions.mediation.impl;

namespace Sylevia.Client.ARLibrary.AR
{

    public class PlayButtonMediator : Mediator
    {
        [Inject]
        public PlayButtonView view { get; set; }

        [Inject]
        public OnDetailStateChangedSignal onDetailStateChangedSignal { get; set; }

        public override void OnRegister()
        {
            onDetailStateChangedSignal.AddListener(OnDetailPanelVisible);
            view.Init();
        }

        public override void OnRemove()
        {
            onDetailStateChangedSignal.RemoveListener(OnDetailPanelVisible);
        }

        private void OnDetailPanelVisible(bool visible)
        {
            // Deactivating the object also stops the button from receiving clicks.
            view.gameObject.SetActive(!visible);
        }
    }
}
