/*
 * Shows a hint text in a waiting dialog. The Text component under Image/Text is found in Awake, so
 * SetHintText and Show depend on Awake having run. It implements ViewManager's IBraberoView with
 * TriggerTopDestroy always returning false and empty show and hide hooks.
 */
using strange.extensions.mediation.impl;
using UnityEngine;
using UnityEngine.UI;
using Sylevia.Client.ARLibrary.Common.Util;
using Sylevia.Client.ARLibrary.Manager;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class WaitDialogView : View, ViewManager.IBraberoView
    {
        private Text hintText;
        protected override void Awake()
        {
            base.Awake();
            hintText = transform.Find("Image/Text").GetComponent<Text>();
        }

        internal void Init()
        {

        }

        public void SetHintText(string text)
        {
            hintText.text = text;
        }

        internal void Show(string text)
        {
            SetHintText(text);
        }

        public GameObject GetGameObject()
        {
            return gameObject;
        }

        public bool TriggerTopDestroy()
        {
            return false;
        }

        public void OnShow()
        {
        }

        public void OnHide()
        {
        }
    }
}
