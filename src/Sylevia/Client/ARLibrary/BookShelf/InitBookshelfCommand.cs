/*
 * Fills the bookshelf when it opens. On the first launch, it loads books from the local database;
 * if the database is empty, it creates a default book whose cover is copied from StreamingAssets.
 * On later launches, it re-sends the page list cached in ApplicationManager. It also holds a
 * handler for a network book list, which drops books already on the shelf, numbers the rest after
 * the highest serial number, and either appends them or has the whole list paginated.
 */
using System;
using System.Collections.Generic;
using System.IO;
using strange.extensions.command.impl;
using UnityEngine;
using Sylevia.Client.ARLibrary.Common;
using static Sylevia.Client.ARLibrary.Common.GlobalDefinition;
using Sylevia.Client.ARLibrary.Common.Util;
using Sylevia.Client.ARLibrary.Manager;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class InitBookshelfCommand : Command
    {
        [Inject]
        public GetLocalBooksSignal getLocalBooksSignal { get; set; }
        [Inject]
        public CalculateListPageSignal calculateListPageSignal { get; set; }
        [Inject]
        public TellViewListPageSignal tellViewListPageSignal { get; set; }
        [Inject]
        public AddBooksToShelfSignal addBooksToShelfSignal { get; set; }
        
        public override void Execute()
        {
            InitBooksOnShelf();
        }

        void InitBooksOnShelf()
        {
            // The old page count and last-page book count are reset before any pages are sent to
            // the view.
            ApplicationManager.Instance.oldPageListCount = 0;
            ApplicationManager.Instance.oldLastPageBooksCount = 0;
           
            // StartCommand increments bookshelfLaunchCounter before dispatching the init signal,
            // so a value of 1 means the first shelf start in this run.
            if (ApplicationManager.Instance.bookshelfLaunchCounter == 1)
            {
                if (AppDBHandler.GetBookAmount() > 0)
                {
                    getLocalBooksSignal.Dispatch(OnGetLocalBooksResult);
                }else{
                    InitDefaultBook();   
                }
            }else{
                // If no pages are cached, nothing is sent to the view.
                if (ApplicationManager.Instance.shelfPageModels != null)
                {
                    tellViewListPageSignal.Dispatch(ApplicationManager.Instance.shelfPageModels);
                }           
            }
        }

        void OnGetLocalBooksResult()
        {
        }

        void OnGetNetworkBooksResult(BookListResultModel model)
        {
            // Only a network OK with code 0 is used; any other reply is ignored.
            if (model.serverReturntype == ServerReturnType.NET_STATUS_OK && model.code == 0)
            {
                // When pages are already cached, only books not yet on the shelf are added.
                // Without a cache, the whole list is sent for pagination.
                if (ApplicationManager.Instance.shelfPageModels != null)
                {
                    if (model.bookList != null)
                    {
                        List<BookModel> newList = DecreaseRepeatBook(ApplicationManager.Instance.shelfPageModels,model.bookList);
                        if (newList.Count > 0)
                        {
                            addBooksToShelfSignal.Dispatch(newList);
                        }
                    }
                }else{
                    if (model.bookList != null)
                    {
                        calculateListPageSignal.Dispatch(model.bookList);
                    }
                }
            }
        }

        /// <summary>
        /// Edits newDatas in place and returns it. For each stored book, the first new book with
        /// the same bookId is removed, while the highest stored serial number is tracked. The
        /// remaining books are then numbered from that maximum + 1. For example, stored serials 1,
        /// 2, 5 plus three new books, one of them a duplicate, leaves two books numbered 6 and 7. A
        /// null or empty cache returns newDatas unchanged and unnumbered.
        /// </summary>
        List<BookModel> DecreaseRepeatBook(List<PageModel> memoryDatas,List<BookModel> newDatas)
        {
            if (memoryDatas == null || memoryDatas.Count == 0)
            {
                return newDatas;
            }
            int maxSerialNumber = 0;
            for (int i = 0; i < memoryDatas.Count; i++)
            {
                for (int j = 0; j < memoryDatas[i].bookModels.Count; j++)
                {
                    if (maxSerialNumber < memoryDatas[i].bookModels[j].serialNumber)
                    {
                        maxSerialNumber = memoryDatas[i].bookModels[j].serialNumber;
                    }
                    if (newDatas.Count > 0)
                    {
                        DecreaseSameModel(newDatas,memoryDatas[i].bookModels[j]);
                    }
                }
            }
            maxSerialNumber++;
            for (int i = 0; i < newDatas.Count; i++)
            {
                newDatas[i].serialNumber = maxSerialNumber++;
            }
            return newDatas;
        }

        /// <summary>
        /// Removes at most one match, found by bookId.Equals, and reports whether one was found.
        /// </summary>
        bool DecreaseSameModel(List<BookModel> models,BookModel model)
        {
            for (int i = 0; i < models.Count; i++)
            {
                if (models[i].bookId.Equals(model.bookId))
                {
                    models.Remove(models[i]);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The default book gets serial number 1 and an empty addTime. isInDB is set only if
        /// SaveBook succeeds, but the book goes on the shelf either way.
        /// </summary>
        void InitDefaultBook()
        {
            BookModel bookM = new BookModel();
            bookM.bookId = GlobalDefinition.DEFAULT_BOOK_ID;
            bookM.bookName = GlobalDefinition.DEFAULT_BOOK_NAME;
            bookM.coverPath = ApplicationManager.Instance.assetStoredLocation + "/" + bookM.bookId + "/cover.jpg";
            bookM.addTime = "";
            bookM.serialNumber = 1;
            bookM.author = GlobalDefinition.DEFAULT_BOOK_AUTHOR;
            bookM.publisher = GlobalDefinition.DEFAULT_BOOK_PUBLISHER;

            if (AppDBHandler.SaveBook(bookM))
            {
                bookM.isInDB = true;
            }

            // The folder is created first so that File.Create has a directory to write cover.jpg
            // into.
            string targetDir = ApplicationManager.Instance.assetStoredLocation + "/" + bookM.bookId;
            if (!Directory.Exists(targetDir))
            {
                Directory.CreateDirectory(targetDir);
            }
            
            // The loop blocks this command until the WWW read completes. On an error, nothing is
            // written and any existing cover stays.
            using (WWW cover = new WWW(Application.streamingAssetsPath + "/tansuo.jpg"))
            { 
                while (!cover.isDone);
 
                if (string.IsNullOrEmpty(cover.error))
                {
                    // An existing cover is deleted so the new bytes fully replace it.
                    if (File.Exists(bookM.coverPath))
                    {
                        File.Delete(bookM.coverPath);
                    }
                    FileStream fs = File.Create(bookM.coverPath);
                    fs.Write(cover.bytes, 0, cover.bytes.Length);
                    fs.Flush();
                    fs.Close();
                }
            }
            

            // The shelf becomes a single page holding only the default book.
            List<PageModel> lists = new List<PageModel>();
            PageModel page = new PageModel();
            List<BookModel> books = new List<BookModel>();

            books.Add(bookM);
            page.bookModels = books;
            lists.Add(page);
            ApplicationManager.Instance.shelfPageModels = lists;

            tellViewListPageSignal.Dispatch(ApplicationManager.Instance.shelfPageModels);
        }
    }
}
