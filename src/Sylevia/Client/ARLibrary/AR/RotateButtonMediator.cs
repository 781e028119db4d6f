/*
 * Hides the rotate button while the detail panel is open by passing the inverted detail-state flag
 * to SetActive, and keeps a listener on the view's click signal while the mediator is registered.
 */
using strange.extensions.mediation.impl;
using Sylevia.Client.ARLibrary.Common.Util;

namespace Sylevia.Client.ARLibrary.AR
{
    public class RotateButtonMediator : Mediator
    {
        [Inject]
        public RotateButtonView view { get; set; }

        [Inject]
        public OnDetailStateChangedSignal onDetailStateChangedSignal { get; set; }

        public override void OnRegister()
        {
            onDetailStateChangedSignal.AddListener(OnDetailPanelVisible);
            view.clickSignal.AddListener(OnButtonClicked);
            view.Init();
        }

        public override void OnRemove()
        {
            onDetailStateChangedSignal.RemoveListener(OnDetailPanelVisible);
            view.clickSignal.RemoveListener(OnButtonClicked);
        }

        private void OnDetailPanelVisible(bool visible)
        {
            // For example, a dispatch of true, sent when the bottom panel is clicked in free
            // state, deactivates this button.
            view.gameObject.SetActive(!visible);
        }

        private void OnButtonClicked()
        {
            
        }
    }
}
