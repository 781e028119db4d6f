using UnityEngine;
using strange.extensions.mediation.impl;
using Sylevia.Client.ARLibrary.Manager;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    /// <summary>
    /// New-password screen, opened once a login code is verified. Only what InputVerifyCodeMediator needs so far.
    /// </summary>
    public class ResetPasswordView : View, ViewManager.IBraberoView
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
