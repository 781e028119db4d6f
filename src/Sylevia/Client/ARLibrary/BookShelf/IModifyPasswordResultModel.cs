/*
 * Result of a password change that holds only the common server return type, numeric code and
 * message.
 */
using Sylevia.Client.ARLibrary.Common;
using static Sylevia.Client.ARLibrary.Common.GlobalDefinition;

namespace Sylevia.Client.ARLibrary.BookShelf
{
	public interface IModifyPasswordResultModel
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
