/*
 * Signal that dispatches one BookModel to its listeners.
 */
using strange.extensions.signal.impl;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class DeleteBookDataSignal : Signal<BookModel>
    {
        public DeleteBookDataSignal() { }
    }
}
