/*
 * Result of checking a message code: the common return type, code and message, plus user id, phone
 * number, nickname, school, grade and token, the same members as ILoginResultModel.
 */
using static Sylevia.Client.ARLibrary.Common.GlobalDefinition;

namespace Sylevia.Client.ARLibrary.BookShelf
{
	public interface IVerifyMessageCodeResultModel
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
