/*
 * Builds the bookshelf's page list from local database records and the injected server book list,
 * stores it in ApplicationManager.shelfPageModels and dispatches it to the view. Local books are
 * read in three groups by download type. Server books are kept only if their serial number is
 * newer than every local one. getPages lays the groups out in a fixed order (authorised downloads,
 * experience downloads, not-downloaded, then new server books) in pages of bookCountPerShelf each.
 * One running counter is used, so a page can hold books from different groups.
 */
using UnityEngine;
using strange.extensions.command.impl;
using System.Collections.Generic;
using strange.extensions.signal.impl;
using Sylevia.Client.ARLibrary.Common;
using Sylevia.Client.ARLibrary.Common.Util;
using Sylevia.Client.ARLibrary.Mgr;
using Sylevia.Client.ARLibrary.Manager;

namespace Sylevia.Client.ARLibrary.BookShelf
{
	public class CalculateListPageCommand : Command
	{
		[Inject]
		public List<BookModel> allBooks {
			get;
			set;
		}

		[Inject]
		public TellViewListPageSignal tellViewListPageSignal {
			get;
			set;
		}

		public override void Execute()
		{
            // The order of these three queries does not matter, but the order in which their lists
            // are passed to getPages sets the order on the shelf.
            List<BookModel> notDownloadedList = AppDBHandler.GetBooksByDownloadType(GlobalDefinition.BOOK_DATA_NOT_DOWNLOADED);
            List<BookModel> isDownloadedList = AppDBHandler.GetBooksByDownloadType(GlobalDefinition.BOOK_DATA_AUTH_DOWNLOADED);
            List<BookModel> expDownloadedList = AppDBHandler.GetBooksByDownloadType(GlobalDefinition.BOOK_DATA_EXP_DOWNLOADED);
            List<PageModel> pages = getPages(isDownloadedList, notDownloadedList,expDownloadedList, allBooks);
            // Stored before the dispatch so other commands, such as AddBooksToShelfCommand, can
            // re-dispatch the same page list later.
            ApplicationManager.Instance.shelfPageModels = pages;
            tellViewListPageSignal.Dispatch(pages);
		}

		/// <summary>
		/// 以集合作为 参数
		/// </summary>
		/// <returns>The pages.</returns>
		/// <param name="isDownloadedList">Is downloaded list.</param>
		/// <param name="notDownloadedList">Not downloaded list.</param>
		/// <param name="serverBooksList">Server books list.</param>
		private List<PageModel> getPages(List<BookModel> isDownloadedList, List<BookModel> notDownloadedList, List<BookModel> expDownloadedList, List<BookModel> serverBooksList)
		{
			List<PageModel> pages = new List<PageModel> ();
			int pageCount = ApplicationManager.Instance.bookCountPerShelf;

			int count_downloaded = isDownloadedList.Count;
			int count_notDownloaded = notDownloadedList.Count;
            int count_expDownloaded = expDownloadedList.Count;
            // i counts the books placed across all four loops, so page breaks carry on from one
            // group into the next instead of restarting for each group.
            int i = 0;
			//判断是否为新书,新书添加到最后一页
			serverBooksList = FilterServerBookList (isDownloadedList,notDownloadedList, expDownloadedList, serverBooksList);
			int count_serverList = serverBooksList.Count;
			//本地有记录
			PageModel page = new PageModel ();
			List<BookModel> bookModels = new List<BookModel> ();
			for (int j = 0; j < count_downloaded; j++) {
				bookModels.Add (isDownloadedList [j]);

				// Closes a page once it is full. With pageCount 4, i reaches 3 on the fourth book,
				// (3+1)%4 is 0, and the four-book page is added.
				if (i > 0 && (i + 1) % pageCount == 0) {
					//最后一个页面的时候需要添加页面
					page.bookModels = bookModels;
					pages.Add (page);
					page = new PageModel ();
					bookModels = new List<BookModel> ();
				}

				i++;
			}

            // 体验书架子
            for (int j = 0; j < count_expDownloaded; j++)
            {
                bookModels.Add(expDownloadedList[j]);

                if (i > 0 && (i + 1) % pageCount == 0)
                {
                    //最后一个页面的时候需要添加页面
                    page.bookModels = bookModels;
                    pages.Add(page);
                    page = new PageModel();
                    bookModels = new List<BookModel>();
                }

                i++;
            }


            for (int j = 0; j < count_notDownloaded; j++) {
				bookModels.Add (notDownloadedList [j]);

				if (i > 0 && (i + 1) %pageCount == 0) {
					//最后一个页面的时候需要添加页面
					page.bookModels = bookModels;
					pages.Add (page);
					page = new PageModel ();
					bookModels = new List<BookModel> ();
				}

				i++;
			}


			for (int j = 0; j < count_serverList; j++) {
				bookModels.Add (serverBooksList [j]);

				if (i > 0 && (i + 1) % pageCount == 0) {
					//最后一个页面的时候需要添加页面
					page.bookModels = bookModels;
					pages.Add (page);
					page = new PageModel ();
					bookModels = new List<BookModel> ();
				}
				i++;
			}

			// The last, partly filled page is added here. If every list is empty, no page is added
			// and an empty list is dispatched.
			if (bookModels.Count > 0) {
				page.bookModels = bookModels;
				pages.Add (page);
			}

			return pages;
		}



		/// <summary>
		/// Returns the server books whose serialNumber is greater than the largest serialNumber in
		/// the three local lists, so only books newer than anything recorded locally are appended.
		/// For example, a local maximum of 12 with server serials 10, 13 and 15 keeps 13 and 15.
		/// With no local books the maximum stays 0, and only server books with a positive serial
		/// are kept. Null lists count as empty.
		/// </summary>
		private List<BookModel> FilterServerBookList(List<BookModel> isDownloadedList,List<BookModel> notDownloadedList, List<BookModel> expDownloadedList, List<BookModel> serverBooksList) {
			List<BookModel> resultList = new List<BookModel> ();
			int isDownloadedListCount = 0;
			if (null != isDownloadedList) {
				isDownloadedListCount = isDownloadedList.Count;
			}

            int expDownloadedListCount = 0;
            if (null != expDownloadedList) {
                expDownloadedListCount = expDownloadedList.Count;
            }

            int notDownloadedListCount = 0;
			if (null != notDownloadedList) {
				notDownloadedListCount = notDownloadedList.Count;
			}

			int serverBooksListCount = 0;
			if (null != serverBooksList) {
				serverBooksListCount = serverBooksList.Count;
			}

			int maxSerialNumber = 0;

			for (int i = 0; i < isDownloadedListCount; i++) {
				if (maxSerialNumber < isDownloadedList [i].serialNumber) {
					maxSerialNumber = isDownloadedList [i].serialNumber;
				}
			}

            for (int i = 0; i < expDownloadedListCount; i++)
            {
                if (maxSerialNumber < expDownloadedList[i].serialNumber)
                {
                    maxSerialNumber = expDownloadedList[i].serialNumber;
                }
            }

            for (int i = 0; i < notDownloadedListCount; i++) {
				if (maxSerialNumber < notDownloadedList [i].serialNumber) {
					maxSerialNumber = notDownloadedList [i].serialNumber;
				}
			}

			for (int i = 0; i < serverBooksListCount; i++) {
				if (serverBooksList [i].serialNumber > maxSerialNumber) {

					resultList.Add (serverBooksList [i]);
				}
			}
			return resultList;
		}
	}
}
