/*
 * Holds the registration form's four text fields and forwards their raw text to OnSubmit when the
 * register button is clicked, with no checks of its own. Init finds each control by its child
 * path, wires the back and register buttons, and clears the hint. It must run before ShowHint or
 * any click, since both use the fields it sets. A missing child makes Init throw when it calls
 * GetComponent on the null result of Find.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using strange.extensions.mediation.impl;
using Sylevia.Client.ARLibrary.Manager;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    /// <summary>
    /// Registration form, opened from the login screen. It passes the raw input text (phone,
    /// password, school, grade) to OnSubmit; the mediator validates it.
    /// </summary>
    public class RegisterView : View, ViewManager.IBraberoView
    {
        private InputField phoneNumberIF;
        private InputField passwordIF;
        private InputField schoolIF;
        private InputField gradeIF;
        private Text hintText;

        /// <summary>
        /// The arguments are phone, password, school and grade, in that order. While this is null,
        /// the register button does nothing.
        /// </summary>
        public Action<string, string, string, string> OnSubmit;

        internal void Init()
        {
            transform.Find("TitleBar/BackButton").GetComponent<Button>().onClick.AddListener(OnBackButtonClicked);
            phoneNumberIF = transform.Find("PhoneNumberInputField").GetComponent<InputField>();
            passwordIF = transform.Find("PasswordInputField").GetComponent<InputField>();
            schoolIF = transform.Find("SchoolInputField").GetComponent<InputField>();
            gradeIF = transform.Find("GradeInputField").GetComponent<InputField>();
            transform.Find("RegisterButton").GetComponent<Button>().onClick.AddListener(OnSubmitButtonClicked);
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
                // Empty fields are passed on as empty strings.
                OnSubmit(phoneNumberIF.text, passwordIF.text, schoolIF.text, gradeIF.text);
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
