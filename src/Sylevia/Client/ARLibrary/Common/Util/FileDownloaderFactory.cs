/*
 * Returns a new AndroidFileDownloader on every call, whatever the platform.
 */
using UnityEngine;

namespace Sylevia.Client.ARLibrary.Common.Util
{
    public class FileDownloaderFactory
    {
         public static FileDownloader getFileDownloader ()
         {
             return new AndroidFileDownloader();
         }
    }

}
