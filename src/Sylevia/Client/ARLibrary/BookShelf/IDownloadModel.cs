/*
 * Pairs a server return type with the URL of a zip file to download.
 */
using Sylevia.Client.ARLibrary.Common;
using static Sylevia.Client.ARLibrary.Common.GlobalDefinition;

namespace Sylevia.Client.ARLibrary.BookShelf
{
	public interface IDownloadModel
	{
		ServerReturnType type { get; set; }

		string downloadZipUrl{ get; set; }
	}
}
