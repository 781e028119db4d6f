/*
 * Dispatches a BookModel plus a callback taking an int and a string.
 */
using System;
using strange.extensions.signal.impl;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class CheckBookAuthorizationSignal : Signal<BookModel, Action<int, string>>
    {
        public CheckBookAuthorizationSignal() { }
    }
}
