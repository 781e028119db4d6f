/*
 * Sends the registration model to the register service. The result model is forwarded through
 * tellRegisterResultSginal for both success and failure, so listeners read the outcome from the
 * model.
 */
using strange.extensions.command.impl;
namespace Sylevia.Client.ARLibrary.BookShelf
{	
	public class RegisterCommand: Command
	{

		[Inject]
		public RegisterModel registerModel { get; set; }
		[Inject]
		public TellRegisterResultSginal tellRegisterResultSginal { get; set; }
        [Inject]
        public IRegisterService registerService { get; set; }
        
        public override void Execute ()
		{
			registerService.request (registerModel , OnRequestSuccess, OnRequestFailed);
		}

		void OnRequestSuccess(RegisterResultModel model){
			tellRegisterResultSginal.Dispatch (model);
		}

		void OnRequestFailed(RegisterResultModel m){
			tellRegisterResultSginal.Dispatch (m); 
		}
	}
}
