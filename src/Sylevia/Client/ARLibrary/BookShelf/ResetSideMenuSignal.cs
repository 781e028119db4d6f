/*
 * Parameterless signal. Dispatch carries no arguments.
 */
using strange.extensions.signal.impl;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class ResetSideMenuSignal : Signal
    {
        public ResetSideMenuSignal() { }
    }
}
