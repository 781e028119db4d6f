/*
 * Every call returns a new AndroidZipExtractor, whatever the platform.
 */
using UnityEngine;

namespace Sylevia.Client.ARLibrary.Common.Util
{
    public class ZipExtractorFactory
    {
        public static ZipExtractor getZipExtractor()
        {
            return new AndroidZipExtractor();
        }

    }
}
