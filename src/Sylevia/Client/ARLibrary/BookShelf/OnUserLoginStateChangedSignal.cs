/*
 * Signal that dispatches a single bool to its listeners.
 */
using strange.extensions.signal.impl;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class OnUserLoginStateChangedSignal : Signal<bool>
    {
        public OnUserLoginStateChangedSignal() { }
    }
}
