/*
 * Logs the user out: it clears the current user in ApplicationManager and the stored user in the
 * database, then dispatches false on onLoginStateChangedSignal.
 */
using strange.extensions.command.impl;
using Sylevia.Client.ARLibrary.Common.Util;
using Sylevia.Client.ARLibrary.Manager;
namespace Sylevia.Client.ARLibrary.BookShelf
{	
	public class LogoutCommand: Command
	{
        [Inject]
        public OnUserLoginStateChangedSignal onLoginStateChangedSignal { get; set; }

        public override void Execute ()
		{
            ApplicationManager.Instance.currentUser = null;
			AppDBHandler.ClearUser ();
			onLoginStateChangedSignal.Dispatch (false);
		}
	}
}
