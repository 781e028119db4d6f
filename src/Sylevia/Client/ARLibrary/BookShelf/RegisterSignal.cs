/*
 * Signal that dispatches a RegisterModel to its listeners.
 */
using strange.extensions.signal.impl;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class RegisterSignal : Signal<RegisterModel>
    {
        public RegisterSignal() { }
    }
}
