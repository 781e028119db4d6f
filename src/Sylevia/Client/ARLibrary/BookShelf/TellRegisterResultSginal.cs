/*
 * Signal that dispatches a RegisterResultModel to its listeners.
 */
using strange.extensions.signal.impl;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class TellRegisterResultSginal : Signal<RegisterResultModel>
    {
        public TellRegisterResultSginal() { }
    }
}
