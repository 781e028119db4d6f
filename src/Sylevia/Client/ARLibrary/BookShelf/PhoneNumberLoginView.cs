using System;
using UnityEngine;
using strange.extensions.mediation.impl;
using Sylevia.Client.ARLibrary.Manager;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    /// <summary>
    /// Login-by-SMS-code screen, opened from the login screen. Only what PhoneNumberLoginMediator
    /// needs so far.
    /// </summary>
    public class PhoneNumberLoginView : View, ViewManager.IBraberoView
    {
        public Action<string> OnSubmit;

        internal void Init()
        {
        }

        internal void ShowHint(string text)
        {
        }

        public GameObject GetGameObject()
        {
            return gameObject;
        }

        public bool TriggerTopDestroy()
        {
            return true;
        }

        public void OnShow()
        {
        }

        public void OnHide()
        {
        }
    }
}
