using System;
using UnityEngine;
using UnityEngine.UI;
using strange.extensions.mediation.impl;
using Sylevia.Client.ARLibrary.Manager;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    /// <summary>
    /// New-password screen, opened once a login code is verified; the user is already logged in,
    /// so it may be closed without setting a password. It passes the typed password to OnSubmit.
    /// </summary>
    public class ResetPasswordView : View, ViewManager.IBraberoView
    {
        private InputField passwordIF;
        private Text hintText;

        public Action<string> OnSubmit;

        internal void Init()
        {
            transform.Find("TitleBar/BackButton").GetComponent<Button>().onClick.AddListener(OnBackButtonClicked);
            passwordIF = transform.Find("PasswordInputField").GetComponent<InputField>();
            transform.Find("SubmitButton").GetComponent<Button>().onClick.AddListener(OnSubmitButtonClicked);
            hintText = transform.Find("HintText").GetComponent<Text>();
            ShowHint("");
        }

        private void OnBackButtonClicked()
        {
            ViewManager.Instance.DestroyTopView(true);
        }

        private void OnSubmitButtonClicked()
        {
            if (OnSubmit != null)
            {
                OnSubmit(passwordIF.text);
            }
        }

        internal void ShowHint(string text)
        {
            hintText.text = text;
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
