/*
 * Input for a trial book check: book and device only, with no authorization code.
 */
namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class CheckTrialBookAuthcodeModel
    {
        public string bookId { get; set; }
        public string deviceId { get; set; }
        public string deviceName { get; set; }
    }
}
