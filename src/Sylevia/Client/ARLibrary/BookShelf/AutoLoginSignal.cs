/*
 * Parameterless signal. Dispatch takes no arguments and listeners receive none.
 */
using strange.extensions.signal.impl;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class AutoLoginSignal : Signal
    {
        public AutoLoginSignal() { }
    }
}
