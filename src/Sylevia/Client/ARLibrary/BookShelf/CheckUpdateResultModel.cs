/*
 * Result of an update check: status, server code and message; the latest version's number, name,
 * download links, publish time and update log; and a list of version entries.
 */
using System.Collections.Generic;
using Sylevia.Client.ARLibrary.Common;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class CheckUpdateResultModel
    {
        public GlobalDefinition.ServerReturnType serverReturntype { get; set; }
        public int code { get; set; }
        public string message { get; set; }

        public int versionCode { get; set; }
        public string versionName { get; set; }
        public string downloadUrl { get; set; }
        public string downloadWebUrl { get; set; }
        public string publishTime { get; set; }
        public string updateLog { get; set; }
        public List<VersionServerModel> allVersionServer { get; set; }
    }
}
