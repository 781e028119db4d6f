/*
 * Phone number, password, school and grade for registering a user.
 */
namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class RegisterModel : IRegisterModel
    {
        public string phoneNumber { get; set; }
        public string passWord { get; set; }

        public string schoolName { get; set; }

        public string gradeName { get; set; }
    }
}
