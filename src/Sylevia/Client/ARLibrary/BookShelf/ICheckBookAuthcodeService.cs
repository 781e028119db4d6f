/*
 * Sends a book auth code for checking and reports the result through a success or a failure
 * callback; both callbacks take the same result type.
 */
using System;
using Sylevia.Client.ARLibrary.Common;

namespace Sylevia.Client.ARLibrary.BookShelf
{
	public interface ICheckBookAuthcodeService
	{
		void request(CheckBookAuthcodeModel model, Action<CheckBookAuthcodeResultModel> OnReturnSuccess, Action<CheckBookAuthcodeResultModel> OnReturnFailed);
	}
}
