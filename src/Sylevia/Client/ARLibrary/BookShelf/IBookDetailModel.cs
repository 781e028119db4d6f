/*
 * Contract for a book's full detail record, with identity, author, publisher and date, descriptive
 * text, three picture URLs, rating, read and collector counts, price, category, catalog, ISBN,
 * local data and cover paths, and download and update states stored as ints rather than enums.
 */
namespace Sylevia.Client.ARLibrary.BookShelf
{
	public interface IBookDetailModel
	{

		string bookId { get; set; }

		string bookName { get; set; }

		int authorId { get; set; }

		string authorName { get; set; }

		string publishCompany { get; set; }

		string publishDate { get; set; }

		string profile { get; set; }

		string profilePicUrl1 { get; set; }

		string profilePicUrl2 { get; set; }

		string profilePicUrl3 { get; set; }

		float evaluateLevel { get; set; }

		int readNumber { get; set; }

		string summerize { get; set; }

		int collectPeopleNumber { get; set; }

		float price { get; set; }

		int categoryId { get; set; }

		string addTime { get; set; }

		string catalog { get; set; }

		string ISBN { get; set; }

		string dataPath { get; set; }

		string coverPath { get; set; }

        int isDataDonwloaded { get; set; }

		int updateState { get; set; }

	}
}
