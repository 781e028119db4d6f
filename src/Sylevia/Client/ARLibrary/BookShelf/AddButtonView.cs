/*
 * View that passes Unity button clicks on to an onClick delegate, which its mediator assigns. If
 * the delegate is null, a click does nothing.
 */
using UnityEngine;
using UnityEngine.UI;
using strange.extensions.mediation.impl;
using Sylevia.Client.ARLibrary.Manager;
using System;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class AddButtonView : View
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
