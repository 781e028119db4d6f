/*
 * Input for checking a book's authorization code against one device.
 */
namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class CheckBookAuthcodeModel
    {
        public string bookId { get; set; }
        public string authcode { get; set; }
        public string deviceId { get; set; }
        public string deviceName { get; set; }
    }
}
