/*
 * Sends a version model and passes the update check result to one callback.
 */
using System;
using Sylevia.Client.ARLibrary.Common;

namespace Sylevia.Client.ARLibrary.BookShelf
{
	public interface ICheckUpdateService
	{
		void request(VersionModel model, Action<CheckUpdateResultModel> OnResult);
	}
}
