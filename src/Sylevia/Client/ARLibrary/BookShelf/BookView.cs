using strange.extensions.mediation.impl;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    /// <summary>
    /// Placeholder so BookViewManager (used by the loading scene's download) builds; the shelf
    /// issue brings the real book view, which replaces this file.
    /// </summary>
    public class BookView : View
    {
        public BookModel bookModel { get; set; }

        public void Show()
        {
            gameObject.SetActive(true);
        }

        public void Hide()
        {
            gameObject.SetActive(false);
        }

        public void UpdateBookData()
        {
        }

        public void StopCorotineBook()
        {
        }
    }
}
