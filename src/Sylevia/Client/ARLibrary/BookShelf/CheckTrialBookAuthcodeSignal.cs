/*
 * Dispatches a single CheckTrialBookAuthcodeModel to its listeners, with no callback attached.
 */
using strange.extensions.signal.impl;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    /// <summary>
    /// 校验书授权码signal
    /// </summary>
    public class CheckTrialBookAuthcodeSignal : Signal<CheckTrialBookAuthcodeModel>
    {
        public CheckTrialBookAuthcodeSignal() { }
    }
}
