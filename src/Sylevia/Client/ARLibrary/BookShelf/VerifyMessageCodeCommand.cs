/*
 * Sends the message code model to the verify-message-code service. The reply is forwarded on
 * tellVerifyMessageCodeResultSignal whether the request succeeded or failed, leaving listeners to
 * judge the result from the model.
 */
using strange.extensions.command.impl;
namespace Sylevia.Client.ARLibrary.BookShelf
{
	public class VerifyMessageCodeCommand: Command
	{
		[Inject]
		public SendVerifyCodeModel messageCodeModel { get; set; }
		[Inject]
		public TellVerifyMessageCodeResultSignal tellVerifyMessageCodeResultSignal { get; set; }
        [Inject]
        public IVerifyMessageCodeService verifyMessageCodeService { get; set; }
        
        public override void Execute ()
		{
            verifyMessageCodeService.request (messageCodeModel, OnSuccess, OnFailed);
		}

		void OnSuccess(VerifyMessageCodeResultModel model){
			tellVerifyMessageCodeResultSignal.Dispatch (model);
		}

		void OnFailed(VerifyMessageCodeResultModel model){
			tellVerifyMessageCodeResultSignal.Dispatch (model); 
		}
	}
}
