/*
 * Holds the views as a stack in which only the top is shown: pushing a view hides the one below
 * it, and closing the top destroys its GameObject and shows the view now on top. Entries whose
 * objects are already gone are dropped before each push or close. The dialog helpers load a prefab
 * by its Resources path, push it, and only then hand it its data.
 */
using System.Collections.Generic;
using UnityEngine;
using Sylevia.Client.ARLibrary.BookShelf;
using Sylevia.Client.ARLibrary.Common;

namespace Sylevia.Client.ARLibrary.Manager
{
    /// <summary>
    /// The stack of screens opened over the shelf and loading scenes. The side menu is kept apart,
    /// below every other view, so back closes the views first and the menu last.
    /// </summary>
    public class ViewManager
    {
        public interface IBraberoView
        {
            GameObject GetGameObject();
            bool TriggerTopDestroy();
            void OnShow();
            void OnHide();
        }

        public static string AUTHORIZATION_CODE = "UI/Phone/AuthorizationCode";
        public static string BOOKLIST_URI = "UI/Phone/Booklist";
        public static string FEED_BACK_URI = "UI/Phone/Feedback";
        public static string INPUT_AUTH_CODE_URI = "UI/Phone/InputVerifyCode";
        public static string LOGIN_URI = "UI/Phone/Login";
        public static string LOGIN_WITH_AUTH_CODE_URI = "UI/Phone/PhoneNumberLogin";
        public static string PERSONAL_CENTER_VIEW_URI = "UI/Phone/PersonalCenter";
        public static string REGISTER_URI = "UI/Phone/Register";
        public static string RESET_PASSWORD_URI = "UI/Phone/ResetPassword";
        public static string SETTING_VIEW_URI = "UI/Phone/Setting";
        public static string DIALOG_URI = "UI/Phone/Dialog";
        public static string WAIT_DIALOG_URI = "UI/Phone/WaitDialog";

        private static ViewManager _instance;
        /// <summary>
        /// The last entry is the top, the view on screen.
        /// </summary>
        private List<IBraberoView> views = new List<IBraberoView>();
        /// <summary>
        /// Never pushed onto views, so ClearExceptSideMenu leaves it alone; DestroyTopView asks it
        /// only when views is empty.
        /// </summary>
        private IBraberoView sideMenuView;

        public static ViewManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new ViewManager();
                }
                return _instance;
            }
        }

        public Transform shelfCanvas { get; set; }
        public Transform loadingCanvas { get; set; }

        public GameObject LoadView(Transform parent, string uri)
        {
            // The uri is a path under a Resources folder. worldPositionStays false keeps the
            // prefab's own local layout under parent.
            return Object.Instantiate(Resources.Load<GameObject>(uri), parent, false);
        }

        public void ShowView(IBraberoView view)
        {
            RemoveDestroyed();
            if (views.Count > 0)
            {
                // The view being covered gets OnHide before the new one gets OnShow.
                views[views.Count - 1].OnHide();
            }
            views.Add(view);
            view.OnShow();
        }

        /// <summary>
        /// With check, the top view may refuse through TriggerTopDestroy and stays. Returns false
        /// only when there was nothing left to close.
        /// </summary>
        public bool DestroyTopView(bool check)
        {
            RemoveDestroyed();
            if (views.Count == 0)
            {
                // With no views, the result is true only when the side menu is alive and its
                // TriggerTopDestroy returns false.
                return (sideMenuView as MonoBehaviour) != null && !sideMenuView.TriggerTopDestroy();
            }
            IBraberoView top = views[views.Count - 1];
            if (check && !top.TriggerTopDestroy())
            {
                return true;
            }
            // The view leaves the stack before OnHide and Destroy, which Unity carries out at the
            // end of the frame.
            views.RemoveAt(views.Count - 1);
            top.OnHide();
            Object.Destroy(top.GetGameObject());
            if (views.Count > 0)
            {
                // The view below gets OnShow again, pairing the OnHide it got when it was covered.
                views[views.Count - 1].OnShow();
            }
            return true;
        }

        public void ShowDialog(Transform parent, DialogModel m)
        {
            DialogView dialog = LoadView(parent, DIALOG_URI).GetComponent<DialogView>();
            // ShowView runs OnShow before SetDialogModel, so the model is not yet set inside
            // OnShow.
            ShowView(dialog);
            dialog.SetDialogModel(m);
        }

        public void ShowLoadingView(Transform parent, string hint)
        {
            WaitDialogView wait = LoadView(parent, WAIT_DIALOG_URI).GetComponent<WaitDialogView>();
            ShowView(wait);
            wait.SetHintText(hint);
        }

        public void AddSideMenuView(IBraberoView view)
        {
            sideMenuView = view;
        }

        public void ClearExceptSideMenu()
        {
            while (views.Count > 0)
            {
                // check is false so that no view can refuse; each call then removes one entry and
                // the loop ends.
                DestroyTopView(false);
            }
        }

        /// <summary>
        /// Views go with their scene when it is unloaded.
        /// </summary>
        private void RemoveDestroyed()
        {
            // Unity's == on MonoBehaviour is true for destroyed objects, and an entry that is not
            // a MonoBehaviour becomes null through as, so both are removed.
            views.RemoveAll(v => (v as MonoBehaviour) == null);
        }
    }
}
