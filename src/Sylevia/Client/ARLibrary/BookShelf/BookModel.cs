namespace Sylevia.Client.ARLibrary.BookShelf
{
    /// <summary>
    /// One book as shown on the shelf, filled from the book list or from
    /// BookDetailModel.Copy2BookModel.
    /// </summary>
    public class BookModel : IBookModel
    {
        public string bookId { get; set; }
        /// <summary>
        /// 序号
        /// </summary>
        public int serialNumber { get; set; }
        /// <summary>
        /// 作者
        /// </summary>
        public string author { get; set; }
        /// <summary>
        /// 出版商的id
        /// </summary>
        public string publisher { get; set; }
        /// <summary>
        /// 绘本名称
        /// </summary>
        public string bookName { get; set; }
        /// <summary>
        /// 绘本封面
        /// </summary>
        public string coverPath { get; set; }
        /// <summary>
        /// 添加时间
        /// </summary>
        public string addTime { get; set; }
        /// <summary>
        /// 绘本下载状态
        /// </summary>
        public int bookDownloadedType { get; set; }

        /// <summary>
        /// 是否在数据库中
        /// </summary>
        public bool isInDB { get; set; }
        /// <summary>
        /// 用于保存服务器返回的超大的图片byte[]
        /// </summary>
        public byte[] coverData { get; set; }

        /// <summary>
        /// Stored as an int; Copy2BookModel writes 1 when the book needs authorization and 0 when
        /// it does not.
        /// </summary>
        public int requireAuth{ get; set; }

        /// <summary>
        /// Filled from the detail model's summerize field.
        /// </summary>
        public string outline{get;set;}

    }
}
