/*
 * Carries a user's feedback (phone number, title and content), which FeedBackService sends under
 * parameter names matching these properties.
 */
namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class FeedBackRequestModel
    {
        public string phoneNumber{get;set;}

        public string title { get; set; }

        public string content { get; set; }

        /// <summary>
        /// Leaves all three properties null so they can be set one by one.
        /// </summary>
        public FeedBackRequestModel()
        {
        }
        public FeedBackRequestModel(string phoneNumber, string title, string content)
        {
            this.phoneNumber = phoneNumber;
            this.title = title;
            this.content=content;
        }
    }
}
