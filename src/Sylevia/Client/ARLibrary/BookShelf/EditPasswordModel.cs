/*
 * Carries a phone number, a new password and a token for a password change; the parameterless
 * constructor leaves all three null.
 */
namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class EditPasswordModel : IEditPasswordModel
    {
        public string phoneNumber { get; set; }
        public string newPassword { get; set; }
        public string token { get; set; }

        public EditPasswordModel()
        {
        }

        /// <summary>
        /// The password argument is stored as newPassword.
        /// </summary>
        public EditPasswordModel(string phoneNumber, string password, string token)
        {
            this.phoneNumber = phoneNumber;
            this.newPassword = password;
            this.token = token;
        }
    }
}
