/*
 * Activates itself and appends each message on a new line to the debug text, so messages
 * accumulate and nothing here clears them.
 */
using UnityEngine;
using UnityEngine.UI;
using Sylevia.Client.ARLibrary.Common.Util;

namespace Sylevia.Client.ARLibrary.AR
{
    public class ExceptionPanelView : strange.extensions.mediation.impl.View
    {
        Text debugText;

        internal void Init()
        {
            debugText = transform.Find("Viewport/Content/DebugText").GetComponent<Text>();
        }

        public void Display(string msg)
        {
            gameObject.SetActive(true);
            debugText.text += "\n";
            debugText.text += msg;
        }
    }
}
