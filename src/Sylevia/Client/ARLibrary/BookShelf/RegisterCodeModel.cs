/*
 * Pairs a phone number with a message code.
 */
namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class RegisterCodeModel : IRegisterCodeModel
    {
        public string phoneNumber { get; set; }
        public string messageCode { get; set; }
    }
}
