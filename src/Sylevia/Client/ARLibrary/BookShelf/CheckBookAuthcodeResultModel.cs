/*
 * Outcome of an authorization code check, also reused by FeedBackService for feedback replies.
 */
using Sylevia.Client.ARLibrary.Common;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class CheckBookAuthcodeResultModel
    {
        public GlobalDefinition.ServerReturnType serverReturntype { get; set; }
        public int code { get; set; }
        public string message { get; set; }
    }

}
