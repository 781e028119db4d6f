/*
 * Parameterless signal. Dispatch takes no arguments.
 */
using strange.extensions.signal.impl;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class LogoutSignal : Signal
    {
        public LogoutSignal() { }
    }
}
