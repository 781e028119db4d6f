/*
 * Paging request that gives the starting book number and how many books to return.
 */
namespace Sylevia.Client.ARLibrary.BookShelf
{
	public interface IBookListRequestModel
	{
		int startBookNumber { get; set; }

		int count { get; set; }

	}
}
