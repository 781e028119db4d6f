/*
 * Parameterless signal. Dispatch carries no data to its listeners.
 */
using strange.extensions.signal.impl;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class ClickSignal : Signal
    {
        public ClickSignal() { }
    }
}
