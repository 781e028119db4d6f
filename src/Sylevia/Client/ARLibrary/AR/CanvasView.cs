/*
 * Drives the AR canvas, which has a title panel with a back button, a bottom panel showing the
 * item name, a detail panel with name and introduction, and a close button. Init looks up these
 * children by path, hooks up their buttons, and starts with the close button and detail panel
 * hidden. Each click handler first toggles panels locally and then dispatches one of the public
 * ClickSignals for the mediator. While the view lives, it also holds the static
 * InputController.BackButtonTapped hook, routing the hardware back key through the same handlers.
 */
using System;
using Sylevia.Client.ARLibrary.Common.Util;
using UnityEngine;
using UnityEngine.UI;
using Sylevia.Client.ARLibrary.Manager;
using strange.extensions.signal.impl;

namespace Sylevia.Client.ARLibrary.AR
{
    public class CanvasView : strange.extensions.mediation.impl.View
    {
        /// <summary>
        /// These are public so the mediator can subscribe, and each is a separate instance owned by
        /// this view.
        /// </summary>
        public ClickSignal closeButtonClickSignal = new ClickSignal();
        public ClickSignal bottomPlaneClickSignal = new ClickSignal();
        public ClickSignal detailPlaneClickSignal = new ClickSignal();
        public ClickSignal backButtonClickSignal = new ClickSignal();
        public ClickSignal androidBackButtonClickSignal = new ClickSignal();

        private GameObject titlePanelGO;
        private GameObject bottomPanelGO;
        private GameObject detailPanelGO;
        private GameObject closeButtonGO;
        private Button backButton;

        private Text detailIntroductionText;
        private Text detailName;
        private Text bottomName;

        internal void Init()
        {
            titlePanelGO = transform.Find("TitlePanel").gameObject;
            bottomPanelGO = transform.Find("BottomPanel").gameObject;
            detailPanelGO = transform.Find("DetailPanel").gameObject;
            closeButtonGO = transform.Find("CloseButton").gameObject;

            closeButtonGO.GetComponent<Button>().onClick.AddListener(OnCloseButtonClicked);
            bottomPanelGO.GetComponent<Button>().onClick.AddListener(OnBottomPanelClicked);
            detailPanelGO.GetComponent<Button>().onClick.AddListener(OnDetailPanelClicked);

            // Only these two are forced off; the title and bottom panels keep whatever active
            // state the scene gave them.
            HideCloseButton();
            HideDetailPanel();

            backButton = transform.Find("TitlePanel/BackButton").GetComponent<Button>();
            backButton.onClick.AddListener(OnBackButtonClicked);

            bottomName = bottomPanelGO.transform.Find("Name").GetComponent<Text>();
            detailName = detailPanelGO.transform.Find("Name").GetComponent<Text>();
            detailIntroductionText = detailPanelGO.transform.Find("IntroductionText").GetComponent<Text>();
            // This is an assignment, not +=, so it replaces any handler already set, and OnDestroy
            // sets it back to null.
            InputController.BackButtonTapped = OnAndroidBackButtonTapped;
        }

        private void OnCloseButtonClicked()
        {
            HideCloseButton();
            HideDetailPanel();
            ShowTitlePanel();
            ShowBottomPanel();
            closeButtonClickSignal.Dispatch();
        }

        private void OnBottomPanelClicked()
        {
            // The bottom panel opens details only in FREE augmented state; in any other state the
            // click is ignored and nothing is dispatched.
            if (SceneARManager.Instance.augmentedState == SceneARManager.AugmentedState.FREE)
            {
                HideBottomPanel();
                ShowDetailPanel();
                bottomPlaneClickSignal.Dispatch();
            }
        }

        private void OnDetailPanelClicked()
        {
            HideDetailPanel();
            ShowBottomPanel();
            detailPlaneClickSignal.Dispatch();
        }

        private void OnBackButtonClicked()
        {
            backButtonClickSignal.Dispatch();
        }

        internal void ShowCloseButton()
        {
            closeButtonGO.SetActive(true);
        }

        internal void HideCloseButton()
        {
            closeButtonGO.SetActive(false);
        }

        internal void ShowBottomPanel()
        {
            bottomPanelGO.SetActive(true);
        }

        internal void HideBottomPanel()
        {
            bottomPanelGO.SetActive(false);
        }

        internal void ShowTitlePanel()
        {
            titlePanelGO.SetActive(true);
        }

        internal void HideTitlePanel()
        {
            titlePanelGO.SetActive(false);
        }

        internal void ShowDetailPanel()
        {
            detailPanelGO.SetActive(true);
        }

        internal void HideDetailPanel()
        {
            detailPanelGO.SetActive(false);
        }

        /// <summary>
        /// Back-key priority is as follows: an open detail panel closes first, then FREE state
        /// closes the augmented item, and only otherwise is the back signal sent. For example,
        /// pressing back with details open just returns to the bottom panel.
        /// </summary>
        private void OnAndroidBackButtonTapped()
        {
            if (detailPanelGO.activeSelf)
            {
                OnDetailPanelClicked();
                return;
            }
            if (SceneARManager.Instance.augmentedState == SceneARManager.AugmentedState.FREE)
            {
                OnCloseButtonClicked();
                return;
            }
            androidBackButtonClickSignal.Dispatch();
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            InputController.BackButtonTapped = null;
        }

        /// <summary>
        /// A null name and an empty name both clear the label.
        /// </summary>
        internal void SetBottomName(string name)
        {
            if (name == null || name.Equals(""))
            {
                bottomName.text = "";
            }
            else
            {
                bottomName.text = name;
            }
        }

        /// <summary>
        /// Name and description are handled independently; a null or empty description clears the
        /// introduction text, as happens when the close button resets it with an empty string.
        /// </summary>
        internal void SetDetail(string name, string destribe)
        {
            if (name == null || name.Equals(""))
            {
                detailName.text = "";
            }
            else
            {
                detailName.text = name;
            }
            if (destribe == null || destribe.Equals(""))
            {
                detailIntroductionText.text = "";
            }
            else
            {
                detailIntroductionText.text = destribe;
            }
        }
    }
}
