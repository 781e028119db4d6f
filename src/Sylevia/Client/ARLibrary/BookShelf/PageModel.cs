/*
 * Groups a list of books as one page.
 */
using System.Collections.Generic;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class PageModel : IPageModel
    {
        public List<BookModel> bookModels { get; set; }
    }
}
