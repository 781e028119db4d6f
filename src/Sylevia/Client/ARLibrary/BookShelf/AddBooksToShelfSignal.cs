/*
 * StrangeIoC signal whose Dispatch delivers a list of BookModel to its listeners.
 */
using strange.extensions.signal.impl;
using System.Collections.Generic;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class AddBooksToShelfSignal : Signal<List<BookModel>>
    {
        public AddBooksToShelfSignal() { }
    }
}
