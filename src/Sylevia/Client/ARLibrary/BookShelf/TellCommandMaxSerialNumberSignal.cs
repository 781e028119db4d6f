/*
 * Signal that dispatches a single int to its listeners.
 */
using strange.extensions.signal.impl;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class TellCommandMaxSerialNumberSignal : Signal<int>
    {
        public TellCommandMaxSerialNumberSignal() { }
    }
}
