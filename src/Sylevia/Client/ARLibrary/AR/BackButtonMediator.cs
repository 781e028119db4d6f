/*
 * Relays the back button view's click signal to the injected back-to-shelf signal; the listener is
 * added before Init and removed together with the mediator.
 */
using UnityEngine;
using UnityEngine.UI;
using strange.extensions.signal.impl;
using strange.extensions.mediation.impl;
using Sylevia.Client.ARLibrary.Common.Util;

namespace Sylevia.Client.ARLibrary.AR
{
    public class BackButtonMediator : Mediator
    {
        [Inject]
        public BackButtonView view { get; set; }

        [Inject]
        public BackToShelfSignal back2Shelf { get; set; }

        public override void OnRegister()
        {
            view.signal.AddListener(OnBackButtonClicked);
            view.Init();
        }

        public override void OnRemove()
        {
            view.signal.RemoveListener(OnBackButtonClicked);
        }

        /// <summary>
        /// The view never dispatches the shared signal itself, so this handler is the only path
        /// from this button to the shelf.
        /// </summary>
        private void OnBackButtonClicked()
        {
            back2Shelf.Dispatch();
        }
    }
}
