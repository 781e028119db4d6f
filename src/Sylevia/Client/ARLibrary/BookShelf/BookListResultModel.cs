/*
 * Result of a book list request: the server status and message, the paging figures, and the books
 * themselves.
 */
using System.Collections.Generic;
using Sylevia.Client.ARLibrary.Common;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class BookListResultModel
    {
        /// <summary>
        /// GetNetworkBooksService sets this to NET_WRONG on failure, and to NET_STATUS_OK when the
        /// parser returns a model.
        /// </summary>
        public GlobalDefinition.ServerReturnType serverReturntype { get; set; }
        public int code { get; set; }
        public string message { get; set; }
        /// <summary>
        /// 开始的页码
        /// </summary>
        public int startPage { get; set; }
        /// <summary>
        /// 每页大小
        /// </summary>
        public int pageSize { get; set; }
        /// <summary>
        /// 全部页码
        /// </summary>
        public int totalPage { get; set; }
        public List<BookModel> bookList { get; set; }
    }
}
