/*
 * Builds the shelf from the local database. Books are fetched by download state and laid out in
 * order: the AUTH list, then the EXP list, then the not-downloaded list. They are then cut into
 * pages of bookCountPerShelf books. The pages are stored in ApplicationManager.shelfPageModels and
 * sent to the view through tellViewListPageSignal, and OnFinished is called last if one was
 * injected.
 */
using System;
using System.Collections.Generic;
using strange.extensions.command.impl;
using Sylevia.Client.ARLibrary.Common;
using Sylevia.Client.ARLibrary.Common.Util;
using Sylevia.Client.ARLibrary.Manager;
namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class GetLocalBooksCommand : Command
    {
        [Inject]
        public TellViewListPageSignal tellViewListPageSignal { get; set; }
        [Inject]
        public Action OnFinished { get; set; }
        public override void Execute()
        {
            List<BookModel> notDownloadedList = AppDBHandler.GetBooksByDownloadType(GlobalDefinition.BOOK_DATA_NOT_DOWNLOADED);
            List<BookModel> downloadedAuthList = AppDBHandler.GetBooksByDownloadType(GlobalDefinition.BOOK_DATA_AUTH_DOWNLOADED);
            List<BookModel> downloadedExpList = AppDBHandler.GetBooksByDownloadType(GlobalDefinition.BOOK_DATA_EXP_DOWNLOADED);
            List<PageModel> pageList = getPages(downloadedAuthList, notDownloadedList, downloadedExpList);
            
            ApplicationManager.Instance.shelfPageModels = pageList;

            tellViewListPageSignal.Dispatch(pageList);

            if (OnFinished != null){
                OnFinished();
            }
        }
        
        /// <summary>
        /// bCount counts books across all three loops, so one page can mix groups. A page is closed
        /// when the book just added makes bCount + 1 a multiple of pageCount. With pageCount 4 and
        /// 2 + 1 + 6 books, pages close at bCount 3 and 7, giving pages of 4, 4 and 1.
        /// </summary>
        List<PageModel> getPages(List<BookModel> isDownloadedList, List<BookModel> notDownloadedList, List<BookModel> expDownloadedList)
        {
            List<PageModel> targetPageList = new List<PageModel>();

            int pageCount = ApplicationManager.Instance.bookCountPerShelf;
            int isDownloadedCount = isDownloadedList.Count;
            int notDownloadedCount = notDownloadedList.Count;
            int expDownloadedCount = expDownloadedList.Count;

            int bCount = 0;
            PageModel pageM = new PageModel();
            List<BookModel> bookList = new List<BookModel>();
            for (int j = 0; j < isDownloadedCount; j++)
            {
                bookList.Add(isDownloadedList[j]);
                if (bCount > 0 && (bCount + 1) % pageCount == 0)
                {
                    pageM.bookModels = bookList;
                    targetPageList.Add(pageM);
                    // A fresh PageModel and list are needed because the page just stored keeps a
                    // reference to the old bookList.
                    pageM = new PageModel();
                    bookList = new List<BookModel>();
                }
                bCount++;
            }
            
            for (int j = 0; j < expDownloadedCount; j++)
            {
                bookList.Add(expDownloadedList[j]);
                if (bCount > 0 && (bCount + 1) % pageCount == 0)
                {
                    pageM.bookModels = bookList;
                    targetPageList.Add(pageM);
                    pageM = new PageModel();
                    bookList = new List<BookModel>();
                }
                bCount++;
            }

            for (int j = 0; j < notDownloadedCount; j++)
            {
                bookList.Add(notDownloadedList[j]);
                if (bCount > 0 && (bCount + 1) % pageCount == 0)
                {
                    pageM.bookModels = bookList;
                    targetPageList.Add(pageM);
                    pageM = new PageModel();
                    bookList = new List<BookModel>();
                }
                bCount++;
            }
            // Leftover books form a shorter last page. With no books at all, the result is an
            // empty list.
            if (bookList.Count > 0)
            {
                pageM.bookModels = bookList;
                targetPageList.Add(pageM);
            }

            
            return targetPageList;
        }
    }

}
