/*
 * Stores a logged-in user. Only a user with a non-empty token is made the current user, added to
 * the database and announced with true on onLoginStateChangedSignal. A user without a token
 * changes nothing.
 */
using strange.extensions.command.impl;
using Sylevia.Client.ARLibrary.Manager;
using Sylevia.Client.ARLibrary.User;
using Sylevia.Client.ARLibrary.Common.Util;
namespace Sylevia.Client.ARLibrary.BookShelf
{	
	public class RefreshLoginInfoCommand: Command
	{
		[Inject]
		public UserModel userModel {get;set;}
		[Inject]
		public OnUserLoginStateChangedSignal onLoginStateChangedSignal{get;set;}

		public override void Execute ()
		{
		    if (!string.IsNullOrEmpty(userModel.token))
		    {
		        ApplicationManager.Instance.currentUser = userModel;
		        AppDBHandler.AddUser(userModel);
		        onLoginStateChangedSignal.Dispatch(true);
		    }
		}
	}
}
