/*
 * Contract for an authorization record: book id, auth code, device identifiers, book name, and
 * platform stored as an int.
 */
using UnityEngine;
using Sylevia.Client.ARLibrary.Common;

namespace Sylevia.Client.ARLibrary.BookShelf
{
	public interface IAuthModel
	{

		string bookId
		{
			get;
			set;
		}

		string authCode
		{
			get;
			set;
		}

		string imei
		{
			get;
			set;
		}

		string deviceName
		{
			get;
			set;
		}

		string booName
		{
			get;
			set;
		}

		int platform
		{
			get;
			set;
		}
	}
}
