/*
 * Signal that dispatches a single float value to its listeners.
 */
using strange.extensions.signal.impl;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class OnSideMenuDragSignal : Signal<float>
    {
        public OnSideMenuDragSignal() { }
    }
}
