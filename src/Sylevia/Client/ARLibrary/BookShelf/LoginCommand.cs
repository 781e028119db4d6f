/*
 * Logs in through the login service and reports every result on tellLoginResultSignal. When the
 * reply has code 0, a UserModel is first built and sent on refreshLoginInfoSignal, before the
 * result signal is dispatched.
 */
using strange.extensions.command.impl;
using Sylevia.Client.ARLibrary.User;
namespace Sylevia.Client.ARLibrary.BookShelf
{
	public class LoginCommand: Command
	{

		[Inject]
		public LoginModel loginModel { get; set; }
		[Inject]
		public TellLoginResultSignal tellLoginResultSignal { get; set; }
		[Inject]
		public RefreshLoginInfoSignal refreshLoginInfoSignal { get; set; }
        [Inject]
        public ILoginService loginService { get; set; }
        
        public override void Execute ()
		{
			loginService.request (loginModel, OnRequestSuccess, OnRequestFailed);
		}

		void OnRequestSuccess(LoginResultModel model){
		    if (model.code == 0)
		    {
		        // The user's fields come from the reply, except the password, which is taken from
		        // the login request.
		        UserModel user = new UserModel
		        {
		            ID = model.userId,
		            phoneNumber = model.phoneNumber,
		            password = loginModel.passWord,
		            school = model.schoolName,
		            grade = model.gradeName,
		            token = model.token,
		            nickName = model.nickname
		        };
		        refreshLoginInfoSignal.Dispatch(user);
		    }

			tellLoginResultSignal.Dispatch (model);
		}

		void OnRequestFailed(LoginResultModel m){
			tellLoginResultSignal.Dispatch (m); 
		}
	}
}
