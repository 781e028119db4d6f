/*
 * Parameterless signal with no payload for its listeners.
 */
using strange.extensions.signal.impl;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class HideSideMenuSignal : Signal
    {
        public HideSideMenuSignal() { }
    }
}
