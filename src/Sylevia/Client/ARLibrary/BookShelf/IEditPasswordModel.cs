/*
 * Request data for a password change: a phone number, the new password and a token.
 */
namespace Sylevia.Client.ARLibrary.BookShelf
{
	public interface IEditPasswordModel
	{

		string phoneNumber
		{
			get;
			set;
		}

		string newPassword
		{
			get;
			set;
		}

		string token
		{
			get;
			set;
		}

	}

}
