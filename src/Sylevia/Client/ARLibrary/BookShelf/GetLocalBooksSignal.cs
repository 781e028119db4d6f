/*
 * Dispatches a parameterless Action for listeners to invoke.
 */
using strange.extensions.signal.impl;
using System;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class GetLocalBooksSignal : Signal<Action>
    {
        public GetLocalBooksSignal() { }
    }
}
