/*
 * Status, server code and message returned by a registration request.
 */
using Sylevia.Client.ARLibrary.Common;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class RegisterResultModel: IRegisterResModel
    {
        public GlobalDefinition.ServerReturnType serverReturntype { get; set; }
        public int code { get; set; }
        public string message { get; set; }
    }
}
