/*
 * Signal that dispatches a CheckBookAuthcodeModel together with an Action<bool> that the receiver
 * can call with a boolean outcome.
 */
using System;
using strange.extensions.signal.impl;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    /// <summary>
    /// 校验书授权码signal
    /// </summary>
    public class CheckBookAuthcodeSignal : Signal<CheckBookAuthcodeModel,Action<bool>>
    {
        public CheckBookAuthcodeSignal() { }
    }
}
