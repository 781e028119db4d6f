/*
 * Shows a book's name, author, publisher and ISBN along with two button labels, all taken from a
 * BookDetailDialogModel. Confirm and cancel call that model's optional actions. Tapping the
 * background or cancel pops the top view.
 */
using UnityEngine;
using UnityEngine.UI;
using Sylevia.Client.ARLibrary.Manager;
using Sylevia.Client.ARLibrary.Common;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class BookDetailView : strange.extensions.mediation.impl.View
    {
        /// <summary>
        /// Last model passed to Show, which the confirm and cancel handlers read, so Show must run
        /// before either button is clicked.
        /// </summary>
        private BookDetailDialogModel m;

        private Text nameText;
        private Text authorText;
        private Text publisherText;
        private Text isbnText;
        private Text confirmButtonText;
        private Text cancelButtonText;

        internal void Init()
        {
            // The root object's own Button acts as a background tap that closes the dialog.
            GetComponent<Button>().onClick.AddListener(OnBackGroundClicked);
            // Cancel gets this listener and OnCancelButtonClicked as well, so a click first pops
            // the top view and then runs cancelAction.
            transform.Find("DetailContent/BottomLayout/CancelButton").GetComponent<Button>().onClick.AddListener(OnBackGroundClicked);

            // Each path must exist in the prefab; otherwise Find returns null and GetComponent
            // throws.
            nameText = transform.Find("DetailContent/TitleText").GetComponent<Text>();
            authorText = transform.Find("DetailContent/AuthorText").GetComponent<Text>();
            publisherText = transform.Find("DetailContent/PublisherText").GetComponent<Text>();
            isbnText = transform.Find("DetailContent/ISBNText").GetComponent<Text>();
            confirmButtonText = transform.Find("DetailContent/BottomLayout/ConfirmButton/Text").GetComponent<Text>();
            cancelButtonText = transform.Find("DetailContent/BottomLayout/CancelButton/Text").GetComponent<Text>();

            transform.Find("DetailContent/BottomLayout/ConfirmButton").GetComponent<Button>().onClick.AddListener(OnConfirmButtonClicked);
            transform.Find("DetailContent/BottomLayout/CancelButton").GetComponent<Button>().onClick.AddListener(OnCancelButtonClicked);
        }

        void OnBackGroundClicked()
        {
            ViewManager.Instance.DestroyTopView(true);
        }
        

        internal void Show(BookDetailDialogModel m)
        {
            this.m = m;

            nameText.text = m.name;
            authorText.text = m.author;
            publisherText.text = m.publisher;
            isbnText.text = m.ISBN;
            confirmButtonText.text = m.confirmButtonText;
            cancelButtonText.text = m.cancelButtonText;
        }

        void OnConfirmButtonClicked()
        {
            // Both actions are optional, and a null action makes its button do nothing beyond any
            // listener already attached.
            if (m.confirmAction != null){
				m.confirmAction();
			}
        }

        void OnCancelButtonClicked()
        {
			if(m.cancelAction != null){
            	m.cancelAction();
			}
        }
    }
}
