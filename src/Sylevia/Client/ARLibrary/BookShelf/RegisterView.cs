using UnityEngine;
using strange.extensions.mediation.impl;
using Sylevia.Client.ARLibrary.Manager;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    /// <summary>
    /// Registration screen, opened from the login screen. Only what LoginView needs so far.
    /// </summary>
    public class RegisterView : View, ViewManager.IBraberoView
    {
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
