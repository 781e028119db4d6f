/*
 * Signal that dispatches a list of BookModel to its listeners.
 */
using strange.extensions.signal.impl;
using System.Collections.Generic;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class CalculateListPageSignal : Signal<List<BookModel>>
    {
        public CalculateListPageSignal() { }
    }
}
