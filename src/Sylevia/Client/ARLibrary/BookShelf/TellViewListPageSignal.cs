/*
 * Signal that dispatches a list of PageModel to its listeners.
 */
using strange.extensions.signal.impl;
using System.Collections.Generic;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class TellViewListPageSignal : Signal<List<PageModel>>
    {
        public TellViewListPageSignal() { }
    }
}
