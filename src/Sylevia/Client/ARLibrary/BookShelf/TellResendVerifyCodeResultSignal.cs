/*
 * Signal that dispatches a LoginByPhoneResultModel, the same type used for phone login.
 */
using strange.extensions.signal.impl;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class TellResendVerifyCodeResultSignal : Signal<LoginByPhoneResultModel>
    {
        public TellResendVerifyCodeResultSignal() { }
    }
}
