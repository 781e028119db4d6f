/*
 * Takes the same SendVerifyCodeModel input as message code verification, but answers with a
 * registration result type.
 */
using System;
using Sylevia.Client.ARLibrary.Common;

namespace Sylevia.Client.ARLibrary.BookShelf
{
	public interface IVerifyRegisterCodeService
	{
		void request(SendVerifyCodeModel model, Action<RegisterVerifyCodeResultModel> OnSuccess, Action<RegisterVerifyCodeResultModel> OnFailed);
	}
}
