/*
 * Turns the Button's onClick into a dispatch of this view's own ClickSignal, which the mediator
 * listens to; clicks are forwarded only after Init has run.
 */
using UnityEngine;
using Sylevia.Client.ARLibrary.Common.Util;
using UnityEngine.UI;
using strange.extensions.signal.impl;

namespace Sylevia.Client.ARLibrary.AR
{
    public class BackButtonView : strange.extensions.mediation.impl.View
    {
        public ClickSignal signal = new ClickSignal();

        internal void Init()
        {
            gameObject.GetComponent<Button>().onClick.AddListener(OnBackButtonClicked);
        }

        public void OnBackButtonClicked()
        {
            signal.Dispatch();
        }
    }
}
