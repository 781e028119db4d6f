/*
 * Signal that dispatches an EditPasswordModel to its listeners.
 */
using strange.extensions.signal.impl;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class ModifyPasswordSignal : Signal<EditPasswordModel>
    {
        public ModifyPasswordSignal() { }
    }
}
