namespace Sylevia.Client.ARLibrary.User
{
    /// <summary>
    /// The signed-in account: filled from the login reply or from the DES-encrypted user row.
    /// </summary>
    public class UserModel
    {
        public int ID;
        public string phoneNumber;
        public string password;
        public string nickName;
        public string school;
        public string grade;
        public string token;
    }
}
