/*
 * Fetches the book list with no input and reports through a success or a failure callback.
 */
using System;

namespace Sylevia.Client.ARLibrary.BookShelf
{
	public interface IGetNetworkBooksService
	{
		void request(Action<BookListResultModel> OnSuccess, Action<BookListResultModel> OnFailed);
	}
}
