/*
 * Signal that dispatches a SendVerifyCodeModel to its listeners.
 */
using strange.extensions.signal.impl;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class VerifyRegisterSignal : Signal<SendVerifyCodeModel>
    {
        public VerifyRegisterSignal() { }
    }
}
