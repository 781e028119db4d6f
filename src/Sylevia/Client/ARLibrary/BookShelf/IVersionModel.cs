/*
 * Holds an app version and a platform, both as strings.
 */
namespace Sylevia.Client.ARLibrary.BookShelf
{
	public interface IVersionModel
	{
		string version { get; set; }

		string platform { get; set; }
	}
}
