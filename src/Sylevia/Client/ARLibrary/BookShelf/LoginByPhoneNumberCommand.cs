/*
 * Sends the injected phone number to the login-by-phone service. The result model is dispatched on
 * tellLoginByPhoneNumberResultSignal for both success and failure, so listeners tell the outcomes
 * apart from the model.
 */
using strange.extensions.command.impl;
namespace Sylevia.Client.ARLibrary.BookShelf
{	
	public class LoginByPhoneNumberCommand: Command
	{	

		[Inject]
		public string phoneNumber {get;set;}
		[Inject]
		public TellLoginByPhoneNumberResultSignal tellLoginByPhoneNumberResultSignal { get; set; }
		[Inject]
		public ILoginByPhoneNumberService loginByPhoneService { get; set; }

		public override void Execute ()
		{
			loginByPhoneService.request (phoneNumber, OnSuccess, OnFailed);
		}

		void OnSuccess(LoginByPhoneResultModel m){
			tellLoginByPhoneNumberResultSignal.Dispatch (m);
		}

		void OnFailed(LoginByPhoneResultModel m){
			tellLoginByPhoneNumberResultSignal.Dispatch (m); 
		}
	}
}
