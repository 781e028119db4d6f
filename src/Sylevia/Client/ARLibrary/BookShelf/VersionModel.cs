/*
 * Current version and platform of the client, which CheckUpdateService sends as the version and
 * platform query parameters.
 */
namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class VersionModel : IVersionModel
    {
        public string version { get; set; }
        public string platform { get; set; }


        public VersionModel() { }
        public VersionModel(string version,string platform)
        {
            this.version = version;
            this.platform = platform;
        }
    }
}
