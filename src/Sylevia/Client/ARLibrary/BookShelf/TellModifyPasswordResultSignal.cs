/*
 * Signal that dispatches a ModifyPasswordResultModel to its listeners.
 */
using strange.extensions.signal.impl;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class TellModifyPasswordResultSignal : Signal<ModifyPasswordResultModel>
    {
        public TellModifyPasswordResultSignal() { }
    }
}
