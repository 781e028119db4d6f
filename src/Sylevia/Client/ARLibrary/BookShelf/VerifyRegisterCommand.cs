/*
 * Sends the verification code model to the register-code service. The reply is dispatched on
 * tellRegisterVerifyCodeResultSignal for both success and failure, so the model, not the path
 * taken, carries the outcome.
 */
using strange.extensions.command.impl;
namespace Sylevia.Client.ARLibrary.BookShelf
{
	public class VerifyRegisterCommand: Command
	{	
		[Inject]
		public SendVerifyCodeModel sendVerifyCodeModel { get; set; }
		[Inject]
		public TellRegisterVerifyCodeResultSignal tellRegisterVerifyCodeResultSignal { get; set; }
        [Inject]
        public IVerifyRegisterCodeService verifyRegisterCodeService { get; set; }
        
        public override void Execute ()
		{
			verifyRegisterCodeService.request (sendVerifyCodeModel , OnSuccess, OnFailed);
		}

		void OnSuccess(RegisterVerifyCodeResultModel m){
			tellRegisterVerifyCodeResultSignal.Dispatch (m);
		}

		void OnFailed(RegisterVerifyCodeResultModel m){
			tellRegisterVerifyCodeResultSignal.Dispatch (m); 
		}
	}
}
