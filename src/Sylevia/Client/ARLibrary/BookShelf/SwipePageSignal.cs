/*
 * Dispatches a BookshelfView.Direction value to its listeners.
 */
using strange.extensions.signal.impl;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class SwipePageSignal : Signal<BookshelfView.Direction>
    {
        public SwipePageSignal() { }
    }
}
