/*
 * Signal that dispatches a LoginModel to its listeners.
 */
using strange.extensions.signal.impl;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class LoginSignal : Signal<LoginModel>
    {
        public LoginSignal() { }
    }
}
