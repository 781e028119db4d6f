using System;
using UnityEngine.UI;
using strange.extensions.mediation.impl;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    /// <summary>
    /// The shelf's "图书" button; it sits on the same GameObject as its Button.
    /// </summary>
    public class BooklistButtonView : View
    {
        internal Action onClick;

        internal void Init()
        {
            GetComponent<Button>().onClick.AddListener(OnButtonClick);
        }

        private void OnButtonClick()
        {
            if (onClick != null)
                onClick();
        }
    }
}
