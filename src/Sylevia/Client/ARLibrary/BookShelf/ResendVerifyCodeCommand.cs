/*
 * Asks the IResendVerifyCodeService held in loginByPhoneService to resend a verification code. Its
 * LoginByPhoneResultModel reply is forwarded on tellResendVerifyCodeResultSignal for both success
 * and failure.
 */
using strange.extensions.command.impl;
namespace Sylevia.Client.ARLibrary.BookShelf
{
	public class ResendVerifyCodeCommand: Command
	{
		[Inject]
		public ResendVerifyCodeModel model { get; set; }
		[Inject]
		public TellResendVerifyCodeResultSignal tellResendVerifyCodeResultSignal { get; set; }
        [Inject]
        public IResendVerifyCodeService loginByPhoneService { get; set; }
        
        public override void Execute ()
		{
            loginByPhoneService.request (model, OnSuccess, OnFailed);
		}

		/// <summary>
		/// Inside these handlers, the parameter named model hides the injected model property.
		/// </summary>
		void OnSuccess(LoginByPhoneResultModel model){
			tellResendVerifyCodeResultSignal.Dispatch (model);
		}

		void OnFailed(LoginByPhoneResultModel model){
			tellResendVerifyCodeResultSignal.Dispatch (model); 
		}
	}
}
