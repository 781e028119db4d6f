using strange.extensions.context.impl;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    /// <summary>
    /// Context root of the shelf scene, on ViewGO; the shelf's requests run on it.
    /// </summary>
    public class BookshelfRoot : ContextView
    {
        void Awake()
        {
            context = new BookshelfContext(this);
        }
    }
}
