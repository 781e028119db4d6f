/*
 * Result of a phone login: a server return type, a numeric code and a message, the same three
 * members that the password change and registration results declare.
 */
using Sylevia.Client.ARLibrary.Common;
using static Sylevia.Client.ARLibrary.Common.GlobalDefinition;

namespace Sylevia.Client.ARLibrary.BookShelf
{
	public interface ILoginByPhoneResultModel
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

	}
}
