/*
 * Signal that dispatches a single int value to its listeners.
 */
using strange.extensions.signal.impl;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class TellPageViewMaxPageSignal : Signal<int>
    {
        public TellPageViewMaxPageSignal() { }
    }
}
