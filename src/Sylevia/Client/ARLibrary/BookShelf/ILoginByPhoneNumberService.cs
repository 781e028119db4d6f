/*
 * Starts a login from a phone number string and reports through a success or a failure callback.
 */
using System;
using Sylevia.Client.ARLibrary.Common;

namespace Sylevia.Client.ARLibrary.BookShelf
{
	public interface ILoginByPhoneNumberService
	{
		void request(string phoneNumber, Action<LoginByPhoneResultModel> OnSuccess, Action<LoginByPhoneResultModel> OnFailed);
	}
}
