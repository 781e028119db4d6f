/*
 * Drives the bookshelf's slide-in side menu. Init finds its image and four buttons, wires each
 * button to a handler, parks the panel off-screen at x = -600 and registers the view with
 * ViewManager. Show and Hide tween the panel horizontally over 0.2 s, and OnDrag moves it by a
 * delta within the hidden-to-shown range. The personal center, setting and feedback buttons first
 * dispatch their public signals, then load and show the matching view on the shelf canvas; the
 * exit button only dispatches its signal. The header texture swaps between color and gray versions
 * that are loaded on first use and unloaded on destroy.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using strange.extensions.mediation.impl;
using Sylevia.Client.ARLibrary.Manager;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class SideMenuView : View, ViewManager.IBraberoView
    {
        public ClickSignal personalCenterClickSignal = new ClickSignal();

        public ClickSignal settingClickSignal = new ClickSignal();

        public ClickSignal feedbackClickSignal = new ClickSignal();

        public ClickSignal exitClickSignal = new ClickSignal();

        private RawImage mainImg;

        private Button personalCenterButton;
        private Button settingButton;
        private Button feedbackButton;
        private Button exitButton;
        private RectTransform rectTransform;
        private Vector2 size;
        private Texture mainColorBg;
        private Texture mainGrayBg;

        private GameObject maskPanel;

        private Vector3 canvasScale = Vector3.zero;

        /// <summary>
        /// Nothing in this class assigns showPositionX, so it stays 0. hidePositionX is in canvas
        /// units.
        /// </summary>
        private float hidePositionX = -600;
        private float showPositionX;
        private bool isShowing;
        public bool showing { get { return isShowing; } }

        internal void Init()
        {
            // GameObject.Find returns null when the mask panel is absent, which Hide checks before
            // touching it.
            maskPanel = GameObject.Find("ViewGO/CanvasUI/MaskPanel");

            mainImg = transform.Find("ImagePanel/TopImage").GetComponent<RawImage>();
            personalCenterButton = transform.Find("ButtonPanel/PersonalCenterButton").GetComponent<Button>();
            settingButton = transform.Find("ButtonPanel/SettingButton").GetComponent<Button>();
            feedbackButton = transform.Find("ButtonPanel/FeedbackButton").GetComponent<Button>();
            transform.Find("ButtonPanel/ExitButton").gameObject.SetActive(true);
            exitButton = transform.Find("ButtonPanel/ExitButton").GetComponent<Button>();
            exitButton.onClick.AddListener(OnExitClicked);
            personalCenterButton.onClick.AddListener(OnPersonalCenterClicked);
            settingButton.onClick.AddListener(OnSettingClicked);
            feedbackButton.onClick.AddListener(OnFeedbackClicked);
            rectTransform = GetComponent<RectTransform>();
            // The panel starts hidden. Show and Hide later move it with DOMoveX on world position,
            // which is why Hide scales -600 by the canvas scale. For example, a canvas scale of
            // 0.5 makes Hide tween to world x = -300.
            rectTransform.anchoredPosition = new Vector2(hidePositionX, 0);

             // Add to ViewManager
            ViewManager.Instance.AddSideMenuView(this);
        }

        internal void Show()
        {
            // The shelf canvas scale is read once on the first Show and then cached, with
            // Vector3.zero meaning not yet read. A Hide before any Show therefore uses a scale of
            // 0 and tweens to x = 0.
            if(canvasScale == Vector3.zero)
            {
                canvasScale = ViewManager.Instance.shelfCanvas.GetComponent<RectTransform>().localScale;    
            }
            rectTransform.DOMoveX(showPositionX, 0.2f);
            isShowing = true;
        }

        internal void Hide()
        {
            rectTransform.DOMoveX(hidePositionX * canvasScale.x, 0.2f);
            isShowing = false;

            if (maskPanel != null && maskPanel.activeSelf)
            {
                maskPanel.SetActive(false);
            }
        }

        internal void OnDrag(float delta)
        {
            // The move is applied only when the new x stays within hidePositionX to showPositionX;
            // a drag that would overshoot is dropped, not clamped. Example: at x = -10 with
            // showPositionX 0, a delta of +20 gives 10, so the panel stays at -10. isShowing is
            // not changed here.
            float tempX = rectTransform.anchoredPosition.x + delta;
            if (tempX >= hidePositionX && tempX <= showPositionX)
            {
                rectTransform.anchoredPosition = new Vector2(tempX, 0);
            }
        }

        internal void ChangeGrayToColor()
        {
            // The texture is loaded from Resources on first use and reused afterwards.
            // ChangeColorToGray does the same for the gray texture.
            if(mainColorBg == null)
            {
                mainColorBg = Resources.Load("Texture/bg_color") as Texture;                
            }
            mainImg.texture = mainColorBg;
        }

        internal void ChangeColorToGray()
        {
            if(mainGrayBg == null)
            {
                mainGrayBg = Resources.Load("Texture/bg_gray") as Texture;
            }
            mainImg.texture = mainGrayBg;
        }

        private void OnPersonalCenterClicked()
        {
            // The signal is dispatched first. The login state then picks the personal center view
            // for logged-in users and the login view otherwise.
            personalCenterClickSignal.Dispatch();
            if (ApplicationManager.Instance.IsUserLogin)
            {
                GameObject go = ViewManager.Instance.LoadView(ViewManager.Instance.shelfCanvas, ViewManager.PERSONAL_CENTER_VIEW_URI);
                PersonalCenterView centerView = go.GetComponent<PersonalCenterView>();
                ViewManager.Instance.ShowView(centerView);
            }
            else
            {
                GameObject go = ViewManager.Instance.LoadView(ViewManager.Instance.shelfCanvas, ViewManager.LOGIN_URI);
                LoginView lv = go.GetComponent<LoginView>();
                ViewManager.Instance.ShowView(lv);
            }
        }

        private void OnSettingClicked()
        {
            settingClickSignal.Dispatch();
            GameObject go = ViewManager.Instance.LoadView(ViewManager.Instance.shelfCanvas, ViewManager.SETTING_VIEW_URI);
            SettingView settingView = go.GetComponent<SettingView>();
            ViewManager.Instance.ShowView(settingView);
        }

        private void OnFeedbackClicked()
        {
            feedbackClickSignal.Dispatch();
            GameObject go = ViewManager.Instance.LoadView(ViewManager.Instance.shelfCanvas, ViewManager.FEED_BACK_URI);
            FeedbackView feedbackView = go.GetComponent<FeedbackView>();
            ViewManager.Instance.ShowView(feedbackView);
        }

        private void OnExitClicked()
        {
            exitClickSignal.Dispatch();
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            // Releases the header textures cached by ChangeGrayToColor and ChangeColorToGray.
            Resources.UnloadAsset(mainColorBg);
            Resources.UnloadAsset(mainGrayBg);
        }

        /// <summary>
        /// When the menu is open, it is hidden and false is returned; when it is closed, true is
        /// returned.
        /// </summary>
        public bool TriggerTopDestroy()
        {
            if (showing)
            {
                Hide();
                return false;
            }
            else
            {
                return true;
            }
        }

        public GameObject GetGameObject()
        {
            return gameObject;
        }

        public void OnShow()
        {

        }

        public void OnHide()
        {

        }
    }
}
