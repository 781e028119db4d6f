/*
 * Pairs a start position with a count of books for a paged book list request.
 */
namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class BookListRequestModel : IBookListRequestModel
    {
        public int startBookNumber { get; set; }
        public int count { get; set; }
    }
}
