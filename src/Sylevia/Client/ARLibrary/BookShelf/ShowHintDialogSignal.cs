/*
 * Signal that dispatches a single string to its listeners.
 */
using strange.extensions.signal.impl;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class ShowHintDialogSignal : Signal<string>
    {
        public ShowHintDialogSignal() { }

    }
}
