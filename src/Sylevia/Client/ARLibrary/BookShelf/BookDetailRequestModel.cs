/*
 * Inputs for a book detail request; GetBookDetailService sends each property as a query parameter.
 */
namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class BookDetailRequestModel
    {
        public string bookId { get; set; }
        public string token { get; set; }
        public string platform { get; set; }
        public int deviceId { get; set; }
    }
}
