/*
 * Holds the full detail of one picture book as the client receives it, and can copy the part that
 * the shelf list needs into a BookModel.
 */
namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class BookDetailModel
    {
        public string bookId { get; set; }
        public string bookName { get; set; }
        public string authorId { get; set; }
        public string authorName { get; set; }
        public int publisherId { get; set; }
        public string publishCompany { get; set; }
        public string publishDate { get; set; }
        public string summerize { get; set; }
        public float price { get; set; }
        public int categoryId { get; set; }
        public string addTime { get; set; }
        public string ISBN { get; set; }
        public string zipDataURL { get; set; }
        public string coverURL { get; set; }
        public bool requireAuth { get; set; }
        public int minCompatibleVersionCode { get; set; }

        /// <summary>
        /// Overwrites seven fields of the given BookModel. Everything else on it, such as
        /// serialNumber, addTime and coverData, keeps its old value. Price, ISBN, zipDataURL and
        /// the other detail fields are not carried over.
        /// </summary>
        public void Copy2BookModel(BookModel bm)
        {
            bm.bookId = bookId;
            bm.bookName = bookName;
            bm.coverPath = coverURL;
            bm.author =  authorName;
            bm.publisher =  publishCompany;
            // The boolean becomes an int on BookModel: true gives 1 and false gives 0.
            bm.requireAuth = requireAuth?1:0;
            bm.outline = summerize;
        }
    }
}
