/*
 * Resends a verification code and reports through the phone login result type, on success or on
 * failure.
 */
using System;
using Sylevia.Client.ARLibrary.Common;

namespace Sylevia.Client.ARLibrary.BookShelf
{
	public interface IResendVerifyCodeService
	{
		void request(ResendVerifyCodeModel model, Action<LoginByPhoneResultModel> OnSuccess, Action<LoginByPhoneResultModel> OnFailed);
	}
}
