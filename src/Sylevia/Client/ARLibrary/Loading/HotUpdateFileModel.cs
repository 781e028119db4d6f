/*
 * Update manifest for one book: its ID, the minimum app version code its files need, and the list
 * of asset files.
 */
using System.Collections.Generic;

namespace Sylevia.Client.ARLibrary.Loading
{
    public class HotUpdateFileModel
    {
        public class AssetItem
        {
            public string downloadURL { get; set; }
            public string MD5 { get; set; }
            public string absolutePath { get; set; }
            /// <summary>
            /// Filled in by CheckFileUpdate, only for the items it queues.
            /// </summary>
            public string localSavePath { get; set; }
        }

        public string bookID { get; set; }
        public int minCompatibleVersionCode { get; set; }
        public List<AssetItem> assets { get; set; }
    }
}
