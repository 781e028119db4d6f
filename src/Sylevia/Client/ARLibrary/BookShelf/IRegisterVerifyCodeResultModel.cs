/*
 * Result of verifying a registration code. Beyond the common return type, code and message, it
 * carries the user's id, phone number, nickname, school, grade and token. These members match
 * ILoginResultModel one for one.
 */
using static Sylevia.Client.ARLibrary.Common.GlobalDefinition;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public interface IRegisterVerifyCodeResultModel
    {

        /// <summary>
        /// This is separate from the numeric code below; each result contract in this folder
        /// declares both.
        /// </summary>
        ServerReturnType serverReturntype
        {
            get;
            set;
        }

        int code
        {
            get;
            set;
        }

        string message
        {
            get;
            set;
        }

        int userId
        {
            get;
            set;
        }

        string phoneNumber
        {
            get;
            set;
        }

        string nickname
        {
            get;
            set;
        }

        string schoolName
        {
            get;
            set;
        }

        string gradeName
        {
            get;
            set;
        }

        /// <summary>
        /// The token is a string, as it is on the login result, and the password change request
        /// also carries a token.
        /// </summary>
        string token
        {
            get;
            set;
        }

    }

}
