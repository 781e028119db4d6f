/*
 * Signal that dispatches a single string to its listeners.
 */
using strange.extensions.signal.impl;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class LoginByPhoneNumberSignal : Signal<string>
    {
        public LoginByPhoneNumberSignal() { }
    }
}
