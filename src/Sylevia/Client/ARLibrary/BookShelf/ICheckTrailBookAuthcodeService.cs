/*
 * Has the same shape as the book auth code check, but takes trial-specific request and result
 * models.
 */
using System;
using Sylevia.Client.ARLibrary.Common;

namespace Sylevia.Client.ARLibrary.BookShelf
{
	public interface ICheckTrailBookAuthcodeService
	{
		void request(CheckTrialBookAuthcodeModel model, Action<CheckTrialBookAuthcodeResultModel> OnReturnSuccess, Action<CheckTrialBookAuthcodeResultModel> OnReturnFailed);
	}
}
