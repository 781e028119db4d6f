/*
 * Signal that dispatches one int value to its listeners.
 */
using strange.extensions.signal.impl;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class TellViewMaxSerialNumberSignal : Signal<int>
    {
        public TellViewMaxSerialNumberSignal() { }
    }
}
