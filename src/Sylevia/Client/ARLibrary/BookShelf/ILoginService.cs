/*
 * Sends a LoginModel and gives a LoginResultModel to either the success or the failure callback.
 */
using System;
using Sylevia.Client.ARLibrary.Common;

namespace Sylevia.Client.ARLibrary.BookShelf
{
	public interface ILoginService
	{
		void request(LoginModel model, Action<LoginResultModel> OnSuccess,Action<LoginResultModel> OnFailed);
	}
}
