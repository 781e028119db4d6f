/*
 * Dispatches a callback that takes a BookListResultModel, for listeners to invoke.
 */
using strange.extensions.signal.impl;
using System;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class GetNetworkBooksSignal : Signal<Action<BookListResultModel>>
    {
        public GetNetworkBooksSignal() { }
    }
}
