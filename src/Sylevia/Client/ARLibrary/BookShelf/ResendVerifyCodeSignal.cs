/*
 * Signal that dispatches a ResendVerifyCodeModel to its listeners.
 */
using strange.extensions.signal.impl;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class ResendVerifyCodeSignal : Signal<ResendVerifyCodeModel>
    {
        public ResendVerifyCodeSignal() { }
    }
}
