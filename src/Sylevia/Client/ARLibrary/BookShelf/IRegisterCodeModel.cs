/*
 * Pairs a phone number with a message code string for registration.
 */
using Sylevia.Client.ARLibrary.Common;

namespace Sylevia.Client.ARLibrary.BookShelf
{
	public interface IRegisterCodeModel
	{

		string phoneNumber
		{
			get;
			set;
		}

		string messageCode
		{
			get;
			set;
		}
			
	}

}
