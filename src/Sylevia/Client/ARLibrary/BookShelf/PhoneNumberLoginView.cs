/*
 * Collects a phone number for SMS-code login and hands it, unchecked, to whatever handler is set
 * in OnSubmit. Init must run before anything else: it looks up the child controls by hierarchy
 * path, wires the back and next buttons, and clears the hint. ShowHint writes into the hint text
 * found by Init, so calling it earlier would hit a null field.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using strange.extensions.mediation.impl;
using Sylevia.Client.ARLibrary.Manager;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    /// <summary>
    /// Login-by-SMS-code screen, opened from the login screen's forget button. It passes the typed
    /// phone number to OnSubmit; the mediator validates it.
    /// </summary>
    public class PhoneNumberLoginView : View, ViewManager.IBraberoView
    {
        private InputField phoneNumberIF;
        private Text hintText;

        /// <summary>
        /// While this is null, a Next click is ignored.
        /// </summary>
        public Action<string> OnSubmit;

        internal void Init()
        {
            transform.Find("TitleBar/BackButton").GetComponent<Button>().onClick.AddListener(OnBackButtonClicked);
            phoneNumberIF = transform.Find("PhoneNumberInputField").GetComponent<InputField>();
            transform.Find("NextButton").GetComponent<Button>().onClick.AddListener(OnNextButtonClicked);
            hintText = transform.Find("HintText").GetComponent<Text>();
            ShowHint("");
        }

        private void OnBackButtonClicked()
        {
            ViewManager.Instance.DestroyTopView(true);
        }

        private void OnNextButtonClicked()
        {
            if (OnSubmit != null)
            {
                // The text is sent exactly as typed, whether empty or with spaces, so checking it
                // is left to the handler.
                OnSubmit(phoneNumberIF.text);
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
