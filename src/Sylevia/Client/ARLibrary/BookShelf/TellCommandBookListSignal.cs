/*
 * Signal that dispatches a list of BookModel to its listeners.
 */
using strange.extensions.signal.impl;
using System.Collections.Generic;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class TellCommandBookListSignal : Signal<List<BookModel>>
    {
        public TellCommandBookListSignal() { }
    }
}
