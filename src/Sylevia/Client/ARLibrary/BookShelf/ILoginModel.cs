/*
 * Credentials for a password login: a phone number and a password, both strings.
 */
namespace Sylevia.Client.ARLibrary.BookShelf
{
	public interface ILoginModel
	{

		string phoneNumber
		{
			get;
			set;
		}

		string passWord
		{
			get;
			set;
		}

	}
}
