/*
 * Passes the injected feedback request and result callback straight to the feedback service. The
 * command itself does nothing with the reply.
 */
using System;
using strange.extensions.command.impl;
namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class FeedBackCommand : Command
    {
        [Inject]
        public FeedBackRequestModel requestModel { get; set; }
        [Inject]
        public IFeedBackService feedbackService { get; set; }
        [Inject]
        public Action<CheckBookAuthcodeResultModel> OnResult { get; set; }
        public override void Execute()
        {
            feedbackService.request(requestModel, OnResult);
        }
    }
}
