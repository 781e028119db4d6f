/*
 * Parameterless signal. Dispatch carries no data.
 */
using strange.extensions.signal.impl;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class InitBookshelfSignal : Signal
    {
        public InitBookshelfSignal() { }
    }
}
