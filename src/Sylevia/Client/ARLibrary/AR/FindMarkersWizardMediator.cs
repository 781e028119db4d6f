/*
 * Keeps OnShowFindMarker subscribed to the show-find-markers signal from registration until
 * removal.
 */
using strange.extensions.mediation.impl;
using Sylevia.Client.ARLibrary.Common.Util;

namespace Sylevia.Client.ARLibrary.AR
{
    public class FindMarkersWizardMediator : Mediator
    {
        [Inject]
        public FindMarkersWizardView view { get; set; }

        [Inject]
        public ShowFindMarkersSignal showFindMarkersSignal { get; set; }

        public override void OnRegister()
        {
            showFindMarkersSignal.AddListener(OnShowFindMarker);
        }

        public override void OnRemove()
        {
            showFindMarkersSignal.RemoveListener(OnShowFindMarker);
        }

        private void OnShowFindMarker()
        {
        }
    }
}
