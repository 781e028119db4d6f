/*
 * Forwards clicks on the Button of this GameObject to clickSignal, where a mediator can listen.
 * Nothing is forwarded until Init has run.
 */
using UnityEngine.UI;
using strange.extensions.signal.impl;

namespace Sylevia.Client.ARLibrary.AR
{
    public class RotateButtonView : strange.extensions.mediation.impl.View
    {
        public ClickSignal clickSignal = new ClickSignal();

        internal void Init()
        {
            GetComponent<Button>().onClick.AddListener(OnButtonClicked);
        }

        private void OnButtonClicked()
        {
            clickSignal.Dispatch();
        }
    }
}
