/*
 * Signal that dispatches a CheckBookAuthcodeResultModel to its listeners.
 */
using strange.extensions.signal.impl;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class TellCommandSubmitWrongResultSignal : Signal<CheckBookAuthcodeResultModel>
    {
        public TellCommandSubmitWrongResultSignal() { }
    }
}
