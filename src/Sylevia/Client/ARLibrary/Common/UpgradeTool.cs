/*
 * Migrates stored book records and their asset folders when the app is upgraded from an older
 * version code. Upgrade chooses the steps from the old code, and a first install (code 0) runs
 * both steps in order. All changes go through AppDBHandler and the folder under
 * ApplicationManager.Instance.assetStoredLocation.
 */
using Sylevia.Client.ARLibrary.BookShelf;
using Sylevia.Client.ARLibrary.Common.Util;
using Sylevia.Client.ARLibrary.Manager;
using System.Collections.Generic;
using UnityEngine;

namespace Sylevia.Client.ARLibrary.Common
{
    public class UpgradeTool
    {
        /// <summary>
        /// Only the old code decides the steps: 0 runs DoUpgrade_5 and then DoUpdate_6, 3 runs only
        /// DoUpdate_6, and 6 or above runs nothing.
        /// </summary>
        public static void Upgrade(int oldAppVersionCode, int currentAppVersionCode)
        {
            if (oldAppVersionCode == 0)
            {
                DoUpgrade_5();
            }
            if (oldAppVersionCode <= 5)
            {
                DoUpdate_6();
            }
        }

        //  升级到5或者删除书架
        public static void DoUpgrade_5()
        {
            // Every not-downloaded book except the one long ID is deleted before the renames below
            // run.
            List<BookModel> list = AppDBHandler.GetBooksByDownloadType(GlobalDefinition.BOOK_DATA_NOT_DOWNLOADED);
            for (int i = 0; i < list.Count; i++)
            {
                if (!"7500ac81cce34e94bede1aab23e581b7".Equals(list[i].bookId))
                {
                    AppDBHandler.DeleteBook(list[i].bookId);
                }
            }

            // Each new ID is the last six characters of the old one. A rename is skipped when no
            // book has the old ID.
            UpdateBookID("7500ac81cce34e94bede1aab23e581b7", "e581b7");
            UpdateBookID("460268a27c5e4d2e9a8b7fe6a170a75d", "70a75d");
            UpdateBookID("7500ac81cce34e94bede1aab23e581c4", "e581c4");
            UpdateBookID("ccbde8f6356f4af583cccbb7594ae878", "4ae878");
        }

        /// <summary>
        /// The record is looked up and saved under the old ID, and every occurrence of that ID in
        /// coverPath is replaced. The asset folder is renamed only if it exists, so a book with no
        /// downloaded assets only changes in the database.
        /// </summary>
        private static void UpdateBookID(string ID, string newID)
        {
            BookModel book = AppDBHandler.GetBookByID(ID);
            if (book != null)
            {
                book.bookId = newID;
                string path = book.coverPath;
                path = path.Replace(ID, newID);
                book.coverPath = path;

                AppDBHandler.ModifyBook(ID, book);
                if (System.IO.Directory.Exists(ApplicationManager.Instance.assetStoredLocation + "/" + ID))
                {
                    Util.Util.renameDirectory(ApplicationManager.Instance.assetStoredLocation + "/" + ID,
                        ApplicationManager.Instance.assetStoredLocation + "/" + newID);
                }
            }
        }

        //  升级到6
        private static void DoUpdate_6()
        {
            // Every book is written back under its own ID with no field changed.
            List<BookModel> list = AppDBHandler.GetAllBooks();
            for (int i = 0; i < list.Count; i++)
            {
                AppDBHandler.ModifyBook(list[i].bookId, list[i]);
            }
        }
    }
}
