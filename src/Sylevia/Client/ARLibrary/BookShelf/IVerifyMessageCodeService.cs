/*
 * Checks a SendVerifyCodeModel and returns a VerifyMessageCodeResultModel through the success or
 * the failure callback.
 */
using System;
using Sylevia.Client.ARLibrary.Common;

namespace Sylevia.Client.ARLibrary.BookShelf
{
	public interface IVerifyMessageCodeService
	{
		void request(SendVerifyCodeModel model, Action<VerifyMessageCodeResultModel> OnSuccess, Action<VerifyMessageCodeResultModel> OnFailed);
	}
}
