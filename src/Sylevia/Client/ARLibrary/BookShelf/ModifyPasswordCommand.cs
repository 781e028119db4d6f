/*
 * Passes the password edit model to the modify-password service. The result model is forwarded on
 * tellModifyPasswordResultSignal for both success and failure, so listeners judge the outcome from
 * the model.
 */
using strange.extensions.command.impl;
namespace Sylevia.Client.ARLibrary.BookShelf
{	
	public class ModifyPasswordCommand: Command
	{
		[ Inject ]
		public EditPasswordModel model { get; set; } 
		[Inject]
		public TellModifyPasswordResultSignal tellModifyPasswordResultSignal { get; set; }
        [Inject]
        public IModifyPasswordService mdifyPasswordService { get; set; }

        public override void Execute ()
		{
            mdifyPasswordService.request (model, OnSuccess, OnFailed);
		}

		/// <summary>
		/// Inside these handlers, the parameter named model hides the injected model property.
		/// </summary>
		void OnSuccess(ModifyPasswordResultModel model){
			tellModifyPasswordResultSignal.Dispatch (model); 
		}

		void OnFailed(ModifyPasswordResultModel model){
			tellModifyPasswordResultSignal.Dispatch (model); 
		}
	}
}
