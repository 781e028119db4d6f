/*
 * Dispatches a VersionModel and a bool; AboutMediator sends false.
 */
using strange.extensions.signal.impl;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class CheckUpdateSignal : Signal<VersionModel, bool>
    {
        public CheckUpdateSignal()
        {

        }
    }
}
