/*
 * Signal that dispatches a BookDetailRequestModel to its listeners.
 */
using strange.extensions.signal.impl;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class GetBookDetailSignal : Signal<BookDetailRequestModel>
    {
        public GetBookDetailSignal() { }
    }
}
