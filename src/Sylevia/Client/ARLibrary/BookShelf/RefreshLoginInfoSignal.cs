/*
 * Dispatches a UserModel from the User namespace to its listeners.
 */
using strange.extensions.signal.impl;
using Sylevia.Client.ARLibrary.User;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class RefreshLoginInfoSignal : Signal<UserModel>
    {
        public RefreshLoginInfoSignal() { }
    }
}
