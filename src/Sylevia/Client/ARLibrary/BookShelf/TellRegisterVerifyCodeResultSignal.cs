/*
 * Signal that dispatches a RegisterVerifyCodeResultModel to its listeners.
 */
using strange.extensions.signal.impl;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class TellRegisterVerifyCodeResultSignal : Signal<RegisterVerifyCodeResultModel>
    {
        public TellRegisterVerifyCodeResultSignal() { }
    }
}
