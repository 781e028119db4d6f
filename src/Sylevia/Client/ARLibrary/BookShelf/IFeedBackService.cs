/*
 * Sends feedback; its single callback takes the book auth code result model.
 */
using System;
using Sylevia.Client.ARLibrary.Common;

namespace Sylevia.Client.ARLibrary.BookShelf
{
	public interface IFeedBackService
	{
		void request(FeedBackRequestModel model, Action<CheckBookAuthcodeResultModel> OnResult);
	}
}
