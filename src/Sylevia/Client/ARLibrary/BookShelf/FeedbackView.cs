/*
 * Feedback form that wires its back and submit buttons in Init and hands the field's text to the
 * OnSubmit delegate. The back button closes the form through the view manager.
 */
using UnityEngine;
using UnityEngine.UI;
using Sylevia.Client.ARLibrary.Manager;

namespace Sylevia.Client.ARLibrary.BookShelf
{
	public class FeedbackView : strange.extensions.mediation.impl.View, ViewManager.IBraberoView
    {
        private InputField inputField;

        /// <summary>
        /// Must run before any click: it adds the button handlers and caches inputField, which
        /// OnSubmitButtonClicked reads.
        /// </summary>
        internal void Init()
		{
			transform.Find ("TitleBar/BackButton").GetComponent<Button> ().onClick.AddListener (OnBackButtonClicked);
			transform.Find ("SubmitButton").GetComponent<Button> ().onClick.AddListener (OnSubmitButtonClicked);
            inputField = transform.Find("InputField").GetComponent<InputField>();
		}

        public System.Action<string> OnSubmit;

		private void OnBackButtonClicked(){
			ViewManager.Instance.DestroyTopView (true);
		}

		private void OnSubmitButtonClicked(){
            if (OnSubmit != null)
            {
                OnSubmit(inputField.text);
            }
        }

        #region IBraberoView接口

        public GameObject GetGameObject()
        {
            return gameObject;
        }

        /// <summary>
        /// Always returns true, unlike DialogView, which can return false.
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

        #endregion
    }
}
