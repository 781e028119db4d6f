using Sylevia.Client.ARLibrary.Common;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    /// <summary>
    /// Parsed book-detail response; serverReturntype is set to NET_WRONG when the request itself
    /// fails.
    /// </summary>
    public class BookDetailResultModel
    {
        /// <summary>
        /// Tells a network failure apart from a server reply, which also carries code and message.
        /// </summary>
        public GlobalDefinition.ServerReturnType serverReturntype { get; set; }
        public int code { get; set; }
        public string message { get; set; }
        /// <summary>
        /// 书籍id
        /// </summary>
        public string bookId { get; set; }
        /// <summary>
        /// 书的名字
        /// </summary>
        public string bookName { get; set; }
        /// <summary>
        /// 作者id
        /// </summary>
        public string authorId { get; set; }
        /// <summary>
        /// 发行社Id
        /// </summary>
        public int publisherId { get; set; }
        /// <summary>
        /// Differs from authorId only in case, so both exist as separate properties.
        /// </summary>
        public string AuthorId { get; set; }
        /// <summary>
        /// 作者名称
        /// </summary>
        public string authorName { get; set; }
        /// <summary>
        /// 出版社
        /// </summary>
        public string publishCompany { get; set; }
        /// <summary>
        /// 发行日期
        /// </summary>
        public string publishDate { get; set; }
        /// <summary>
        /// 介绍
        /// </summary>
        public string summerize { get; set; }
        /// <summary>
        /// 价格
        /// </summary>
        public float price { get; set; }
        /// <summary>
        /// 类型Id
        /// </summary>
        public int categoryId { get; set; }
        /// <summary>
        /// ISBN
        /// </summary>
        public string ISBN { get; set; }
    }
}
