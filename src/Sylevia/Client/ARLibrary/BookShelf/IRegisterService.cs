/*
 * Sends a RegisterModel; the success or the failure callback receives a RegisterResultModel.
 */
using System;
using Sylevia.Client.ARLibrary.Common;

namespace Sylevia.Client.ARLibrary.BookShelf
{
	public interface IRegisterService
	{
		void request(RegisterModel model, Action<RegisterResultModel> OnSuccess, Action<RegisterResultModel> OnFailed);
	}
}
