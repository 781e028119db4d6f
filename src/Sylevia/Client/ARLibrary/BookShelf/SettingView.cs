/*
 * A settings page with two toggles and an About button. Each toggle writes its state straight into
 * PreferencesManager on every change, with no separate save step. The About button loads the About
 * page onto the shelf canvas and shows it. Init should run only once, because a second call would
 * add a second listener to each button and toggle.
 */
using UnityEngine;
using UnityEngine.UI;
using strange.extensions.mediation.impl;
using Sylevia.Client.ARLibrary.Manager;
using Sylevia.Client.ARLibrary.Common.Util;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    /// <summary>
    /// Settings page: the Wi-Fi-only download and AR music preferences, stored as they are
    /// switched, and the way to the About page.
    /// </summary>
    public class SettingView : View, ViewManager.IBraberoView
    {
        /// <summary>
        /// The resource path given to ViewManager.LoadView when About is clicked.
        /// </summary>
        public static string ABOUT_URI = "UI/Phone/About";

        internal void Init()
        {
            transform.Find("TitleBar/BackButton").GetComponent<Button>().onClick.AddListener(OnBackButtonClicked);

            // The toggles show the stored values before they listen, so showing them stores nothing.
            Toggle wifiToggle = transform.Find("WiFiToggle").GetComponent<Toggle>();
            wifiToggle.isOn = PreferencesManager.onlyDownloadDataInWiFi;
            wifiToggle.onValueChanged.AddListener((bool value) =>
            {
                // Stored on every switch, so the value is already saved even if the page is left
                // without pressing Back.
                PreferencesManager.onlyDownloadDataInWiFi = value;
            });

            Toggle musicToggle = transform.Find("MusicToggle").GetComponent<Toggle>();
            musicToggle.isOn = PreferencesManager.playARMusic;
            musicToggle.onValueChanged.AddListener((bool value) =>
            {
                // Same pattern as the Wi-Fi toggle: each change is written immediately.
                PreferencesManager.playARMusic = value;
            });

            transform.Find("AboutButton").GetComponent<Button>().onClick.AddListener(OnAboutButtonClicked);
        }

        private void OnBackButtonClicked()
        {
            ViewManager.Instance.DestroyTopView(true);
        }

        private void OnAboutButtonClicked()
        {
            GameObject go = ViewManager.Instance.LoadView(ViewManager.Instance.shelfCanvas, ABOUT_URI);
            // Each click loads a fresh About page from ABOUT_URI and shows it through the view
            // manager.
            ViewManager.Instance.ShowView(go.GetComponent<AboutView>());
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
