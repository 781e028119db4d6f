/*
 * Signal that dispatches a BookDetailResultModel to its listeners.
 */
using strange.extensions.signal.impl;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class TellCommandGetBookDetailResultSignal : Signal<BookDetailResultModel>
    {
        public TellCommandGetBookDetailResultSignal() { }
    }
}
