/*
 * Holds app-wide client state in one lazily created shared instance: the bookshelf pages and their
 * books, paging counters, the book being read, trial-reading mode and the current user. Storage
 * paths are built from Unity's persistent data path. The reading-book path appends the current
 * book's id, so readingBookModel must be set before that path is read.
 */
using System.Collections.Generic;
using UnityEngine;
using Sylevia.Client.ARLibrary.Common;
using Sylevia.Client.ARLibrary.BookShelf;
using Sylevia.Client.ARLibrary.User;

namespace Sylevia.Client.ARLibrary.Manager
{
    public class ApplicationManager
    {
        private static ApplicationManager _instance;
        public int bookshelfLaunchCounter;
        public List<PageModel> shelfPageModels;
        public int oldPageListCount;
        public int oldLastPageBooksCount;
        public int currentPageIndex;
        public int bookCountPerShelf;
        public BookModel readingBookModel;
        public bool isTrialReading;
        public UserModel currentUser;

        public static ApplicationManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    // Built on first access and returned unchanged on every later access.
                    _instance = new ApplicationManager();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Private, so Instance is the only way to obtain the object.
        /// </summary>
        ApplicationManager()
        {
        }

        public string CurrentTrackableName
        {
            get;
            set;
        }

        /// <summary>
        /// 获取已有书籍最大的序列号，以决定下载新书籍时的序列号
        /// </summary>
        /// <returns></returns>
        public int GetMaxBookSerialNumber()
        {
            // Starting at 1 means a null or empty shelf yields 1 and serials below 1 never win;
            // books with serials 3 and 7 yield 7.
            int maxSerail = 1;
            if (shelfPageModels != null)
            {
                for (int i = 0; i < shelfPageModels.Count; i++)
                {
                    for (int j = 0; j < shelfPageModels[i].bookModels.Count; j++)
                    {
                        if (maxSerail < shelfPageModels[i].bookModels[j].serialNumber)
                        {
                            maxSerail = shelfPageModels[i].bookModels[j].serialNumber;
                        }
                    }
                }
            }
            return maxSerail;
        }

        public string readingBookLocation
        {
            get
            {
                // Throws if readingBookModel is null; a bookId of b1 gives the asset folder plus
                // /b1.
                return assetStoredLocation + "/" + readingBookModel.bookId;
            }
        }

        public string assetStoredLocation
        {
            get
            {
                return Application.persistentDataPath + "/" + GlobalDefinition.AR_DATA_FOLDER;
            }
        }

        public string platformName
        {
            get
            {
                return "android";
            }
        }

        public bool IsUserLogin
        {
            get
            {
                // Login state comes only from whether currentUser is set, so assigning null counts
                // as logging out.
                return currentUser != null;
            }
        }
    }
}
