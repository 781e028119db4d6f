/*
 * Phone number and password for a login; the two-argument constructor sets both, and the empty one
 * leaves them null.
 */
namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class LoginModel : ILoginModel
    {
        public string phoneNumber { get; set; }
        public string passWord { get; set; }

        public LoginModel()
        {
        }
        public LoginModel(string phoneNumber, string passWord)
        {
            this.phoneNumber = phoneNumber;
            this.passWord = passWord;
        }
    }
}
