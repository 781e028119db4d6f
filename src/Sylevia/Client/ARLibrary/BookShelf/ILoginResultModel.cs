/*
 * Result of a password login: the common return type, code and message, plus the user's id, phone
 * number, nickname, school, grade and token. IRegisterVerifyCodeResultModel and
 * IVerifyMessageCodeResultModel declare the same members.
 */
using static Sylevia.Client.ARLibrary.Common.GlobalDefinition;

namespace Sylevia.Client.ARLibrary.BookShelf
{
	public interface ILoginResultModel
	{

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

		string token
		{
			get;
			set;
		}

	}
}
