/*
 * Phone number and a type string for asking that a verification code be sent again; the empty
 * constructor leaves both null.
 */
namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class ResendVerifyCodeModel
    {
        public string phoneNumber { get; set; }

        public string type { get;set; }

        public ResendVerifyCodeModel()
        { }

        public ResendVerifyCodeModel(string phoneNumber, string type)
        {
            this.phoneNumber = phoneNumber;
            this.type = type;
        }
    }
}
