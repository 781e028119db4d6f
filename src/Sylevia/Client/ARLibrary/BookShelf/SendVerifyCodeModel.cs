/*
 * Pairs a phone number with a verification code; the two-argument constructor sets both, and the
 * empty one leaves them null.
 */
namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class SendVerifyCodeModel : IMessageCodeModel
    {
        public string phoneNumber { get; set; }
        public string verifyCode { get; set; }
        public SendVerifyCodeModel() { }

        public SendVerifyCodeModel(string phoneNumber, string verifyCode)
        {
            this.phoneNumber = phoneNumber;
            this.verifyCode = verifyCode;
        }
    }
}
