/*
 * Signal that dispatches a LoginByPhoneResultModel to its listeners.
 */
using strange.extensions.signal.impl;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class TellLoginByPhoneNumberResultSignal : Signal<LoginByPhoneResultModel>
    {
        public TellLoginByPhoneNumberResultSignal() { }
    }
}
