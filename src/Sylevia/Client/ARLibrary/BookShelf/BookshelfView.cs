using strange.extensions.mediation.impl;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    /// <summary>
    /// Placeholder so BookViewManager (used by the loading scene's download) builds; the shelf
    /// issue brings the real shelf view, which replaces this file.
    /// </summary>
    public class BookshelfView : View
    {
        public enum Direction
        {
            LEFT,
            RIGHT
        }
    }
}
