/*
 * Registration result that carries the common server return type, numeric code and message.
 */
using static Sylevia.Client.ARLibrary.Common.GlobalDefinition;

namespace Sylevia.Client.ARLibrary.BookShelf
{
	public interface IRegisterResModel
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
