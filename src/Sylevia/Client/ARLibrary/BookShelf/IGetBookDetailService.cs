/*
 * Requests book details; it takes no callback and returns nothing to the caller.
 */
using Sylevia.Client.ARLibrary.Common;

namespace Sylevia.Client.ARLibrary.BookShelf
{
	public interface IGetBookDetailService
	{
		void request(BookDetailRequestModel model);
	}
}
