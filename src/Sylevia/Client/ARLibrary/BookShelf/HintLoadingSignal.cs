/*
 * Parameterless signal. Listeners receive no arguments.
 */
using strange.extensions.signal.impl;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class HintLoadingSignal : Signal
    {
        public HintLoadingSignal() { }
    }
}
