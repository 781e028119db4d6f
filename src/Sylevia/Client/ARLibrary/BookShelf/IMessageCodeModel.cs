/*
 * Pairs a phone number with a verification code string.
 */
namespace Sylevia.Client.ARLibrary.BookShelf
{
	public interface IMessageCodeModel
	{

		string phoneNumber
		{
			get;
			set;
		}

		string verifyCode
		{
			get;
			set;
		}

	}
}
