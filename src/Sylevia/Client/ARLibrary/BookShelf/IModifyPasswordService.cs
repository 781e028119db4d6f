/*
 * Sends an EditPasswordModel and gives a ModifyPasswordResultModel to either the success or the
 * failure callback.
 */
using System;
using Sylevia.Client.ARLibrary.Common;

namespace Sylevia.Client.ARLibrary.BookShelf
{
	public interface IModifyPasswordService
	{
		void request(EditPasswordModel model, Action<ModifyPasswordResultModel> OnSuccess, Action<ModifyPasswordResultModel> OnFailed);
	}
}
