/*
 * Parameterless signal with no payload.
 */
using strange.extensions.signal.impl;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class SubmitStartupLogSignal : Signal
    {
        public SubmitStartupLogSignal() { }
    }
}
