/*
 * Parameterless signal. Listeners receive no arguments.
 */
using strange.extensions.signal.impl;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class ShowSideMenuSignal : Signal
    {
        public ShowSideMenuSignal() { }
    }
}
