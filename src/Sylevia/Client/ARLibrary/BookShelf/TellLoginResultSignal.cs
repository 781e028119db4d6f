/*
 * Signal that dispatches a LoginResultModel to its listeners.
 */
using strange.extensions.signal.impl;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class TellLoginResultSignal : Signal<LoginResultModel>
    {
        public TellLoginResultSignal() { }
    }
}
