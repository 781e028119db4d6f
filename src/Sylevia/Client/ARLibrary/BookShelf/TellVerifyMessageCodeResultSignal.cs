/*
 * Signal that dispatches a VerifyMessageCodeResultModel to its listeners.
 */
using strange.extensions.signal.impl;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class TellVerifyMessageCodeResultSignal : Signal<VerifyMessageCodeResultModel>
    {
        public TellVerifyMessageCodeResultSignal() { }
    }
}
