/*
 * Dispatches a FeedBackRequestModel plus a callback that takes a CheckBookAuthcodeResultModel.
 */
using System;
using strange.extensions.signal.impl;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class FeedbackSignal : Signal<FeedBackRequestModel,Action<CheckBookAuthcodeResultModel>>
    {
        public FeedbackSignal() { }
    }
}
