/*
 * Pairs a server status with the URL of a book's zip package.
 */
using Sylevia.Client.ARLibrary.Common;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class DownLoadModel:IDownloadModel
    {
        public GlobalDefinition.ServerReturnType type{get;set;}

        public string downloadZipUrl{get;set;}
    }
}
