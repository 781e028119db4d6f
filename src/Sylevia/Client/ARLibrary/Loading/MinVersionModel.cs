/*
 * Holds a minimum app version and the latest app's URL.
 */
namespace Sylevia.Client.ARLibrary.Loading
{
    public class MinVersionModel : IMinVersionModel
    {
        public string latestAppUrl { get; set; }

        public float minVersion { get; set; }
    }
}
