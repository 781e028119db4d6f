/*
 * Outcome of a trial book check, filled by the parser on success or marked NET_WRONG by the
 * service on failure.
 */
using Sylevia.Client.ARLibrary.Common;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class CheckTrialBookAuthcodeResultModel
    {
        public GlobalDefinition.ServerReturnType serverReturntype { get; set; }
        public int code { get; set; }
        public string message { get; set; }
    }
}
