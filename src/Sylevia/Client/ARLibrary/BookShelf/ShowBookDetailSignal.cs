/*
 * Signal that dispatches a BookDetailDialogModel from the Common namespace.
 */
using strange.extensions.signal.impl;
using Sylevia.Client.ARLibrary.Common;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class ShowBookDetailSignal : Signal<BookDetailDialogModel>
    {
        public ShowBookDetailSignal() { }
    }
}
