/*
 * Sets up the user policy panel. The start button begins disabled and can be used only while the
 * toggle is checked. Pressing it destroys the panel and sets PreferencesManager.userNotAgreePolicy
 * to false. The two labels under the toggle open the user agreement and privacy policy URLs from
 * GlobalDefinition.
 */
using strange.extensions.mediation.impl;
using UnityEngine;
using UnityEngine.UI;
using Sylevia.Client.ARLibrary.Common;
using Sylevia.Client.ARLibrary.Common.Util;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class UserPolicyView : View
    {
        private Button startButton;
        private Toggle toggle;

        internal void Init()
        {
            startButton = transform.Find("Button").GetComponent<Button>();
            startButton.onClick.AddListener(() =>
            {
                // Destroy takes effect at the end of the frame, so the preference assignment after
                // it still runs.
                Destroy(gameObject);
                PreferencesManager.userNotAgreePolicy = false;
            });

            toggle = transform.Find("Toggle").GetComponent<Toggle>();
            toggle.onValueChanged.AddListener((bool value) =>
            {
                startButton.interactable = value;
            });

            toggle.transform.Find("LabelUserAgreement").GetComponent<Button>().onClick.AddListener(() =>
            {
                Application.OpenURL(GlobalDefinition.USR_AGREEMENT);
            });

            toggle.transform.Find("LabelPrivacyPolicy").GetComponent<Button>().onClick.AddListener(() =>
            {
                Application.OpenURL(GlobalDefinition.PRIVACY_POLICY);
            });
            startButton.interactable = false;
        }
    }
}
