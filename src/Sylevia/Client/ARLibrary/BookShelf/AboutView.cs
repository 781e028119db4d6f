/*
 * Unity view for the about screen, wired up once by Init. Init finds child objects by fixed paths
 * under this transform and writes the version name into the text. It then hooks up five buttons:
 * back, check-update, help, user agreement and privacy policy. Check-update goes to the
 * OnCheckUpdate delegate set by the mediator, and back destroys the top view through ViewManager.
 * The three link buttons open URLs taken from GlobalDefinition.
 */
using UnityEngine;
using UnityEngine.UI;
using strange.extensions.mediation.impl;
using Sylevia.Client.ARLibrary.Manager;
using Sylevia.Client.ARLibrary.Common;
using System;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class AboutView : View, ViewManager.IBraberoView
    {
        private Button backButton;
        private GameObject checkUpdateGO;
        private Button checkUpdateButton;

        /// <summary>
        /// Set by AboutMediator. If it stays null, clicking check-update does nothing.
        /// </summary>
        public Action OnCheckUpdate;

        /// <summary>
        /// If a child path is not found, Find returns null and the chained GetComponent throws.
        /// Calling Init twice adds every listener twice.
        /// </summary>
        internal void Init()
        {
            backButton = transform.Find("TitleBar/BackButton").GetComponent<Button>();
            backButton.onClick.AddListener(OnBackButtonClicked);

            transform.Find("Text").GetComponent<Text>().text = "阅燃 " + GlobalDefinition.APP_VERSION_NAME;

            checkUpdateGO = transform.Find("CheckUpdate").gameObject;
            // Makes the check-update entry active no matter what state it had in the loaded
            // hierarchy.
            checkUpdateGO.SetActive(true);
            checkUpdateButton = checkUpdateGO.GetComponent<Button>();
            checkUpdateButton.onClick.AddListener(OnCheckUpdateButtonClicked);

            transform.Find("Help").GetComponent<Button>().onClick.AddListener(() => 
            {
                Application.OpenURL(GlobalDefinition.HELP_URL);
            });
            transform.Find("UserAgreement").GetComponent<Button>().onClick.AddListener(() =>
            {
                Application.OpenURL(GlobalDefinition.USR_AGREEMENT);
            });
            transform.Find("PrivacyPolicy").GetComponent<Button>().onClick.AddListener(() =>
            {
                Application.OpenURL(GlobalDefinition.PRIVACY_POLICY);
            });
        }

        private void OnBackButtonClicked()
        {
            ViewManager.Instance.DestroyTopView(true);
        }

        private void OnCheckUpdateButtonClicked()
        {
            if (OnCheckUpdate != null)
            {
                OnCheckUpdate();
            }
        }

        public GameObject GetGameObject()
        {
            return gameObject;
        }

        /// <summary>
        /// Always returns true for this screen.
        /// </summary>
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
