/*
 * Signal that dispatches a DialogModel from the Common namespace.
 */
using strange.extensions.signal.impl;
using Sylevia.Client.ARLibrary.Common;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class ShowDialogSignal : Signal<DialogModel>
    {
        public ShowDialogSignal() { }
    }
}
