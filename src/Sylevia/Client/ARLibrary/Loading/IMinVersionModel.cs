/*
 * Holds a minimum version as a float, with a URL for the latest app.
 */
namespace Sylevia.Client.ARLibrary.Loading
{
	public interface IMinVersionModel
	{
		string latestAppUrl { get; set; }
		float minVersion { get; set; }
	}

}
