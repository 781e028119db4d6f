/*
 * Carries a version string and a data string for one request.
 */
namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class SubmitWrongRequestModel
    {
        public string version { get; set; }
        public string data { get; set; }
    }
}
