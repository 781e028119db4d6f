/*
 * Registration request fields: phone number, password, school name and grade name, all strings.
 */
namespace Sylevia.Client.ARLibrary.BookShelf
{
	public interface IRegisterModel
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

	}

}
