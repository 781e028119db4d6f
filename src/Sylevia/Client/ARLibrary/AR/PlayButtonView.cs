/*
 * Forwards Button clicks to the public clickSignal, flipping isPlaying before each dispatch, so it
 * is true after one click and false after two.
 */
using UnityEngine;
using UnityEngine.UI;
using Sylevia.Client.ARLibrary.Common.Util;
using strange.extensions.signal.impl;

namespace Sylevia.Client.ARLibrary.AR
{
    public class PlayButtonView : strange.extensions.mediation.impl.View
    {
        public ClickSignal clickSignal = new ClickSignal();

        private Button button;
        private bool isPlaying;

        internal void Init()
        {
            button = GetComponent<Button>();
            button.onClick.AddListener(OnButtonClicked);
        }

        private void OnButtonClicked()
        {
            isPlaying = !isPlaying;

            clickSignal.Dispatch();
        }
    }
}
