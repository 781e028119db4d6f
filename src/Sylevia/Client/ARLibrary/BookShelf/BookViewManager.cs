/*
 * Keeps three grids of BookView objects for the left, center and right shelves of a paged
 * bookshelf, and moves book data and visibility across them. A page's flat book index i maps to
 * row i / countBookPerStair and column i % countBookPerStair throughout. Paging rotates the three
 * grid references rather than copying views, and UpdateOneShelfBooksData then reloads a grid from
 * ApplicationManager.Instance.shelfPageModels. AddBooksToMemoryData appends book models to those
 * pages and records the old page count and old last-page book count; AddBookToCenter uses that
 * book count as its start index. InitBookDatas must run first, because every grid field starts
 * null.
 */
using System.Collections.Generic;
using Sylevia.Client.ARLibrary.Common;
using Sylevia.Client.ARLibrary.Manager;
using static Sylevia.Client.ARLibrary.Common.GlobalDefinition;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class BookViewManager
    {
        /// <summary>
        /// Created on the first read of Instance and reused by every later read.
        /// </summary>
        private static BookViewManager _instance;


        /// <summary>
        /// Grids are indexed [stair, position in stair] and stay null until InitBookDatas allocates
        /// them.
        /// </summary>
        private BookView[,] bookDatasLeft;
        private BookView[,] bookDatasCenter;
        private BookView[,] bookDatasRight;

        public static BookViewManager Instance
        {
            get
            {
                if(_instance == null)
                {
                    _instance = new BookViewManager();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Each grid has countStairs rows and countBookPerStair columns, and every cell is null
        /// until SetBookViewData fills it. Calling this again replaces all three grids and drops
        /// every earlier assignment.
        /// </summary>
        public void InitBookDatas(int countStairs, int countBookPerStair)
        {
            bookDatasLeft = new BookView[countStairs,countBookPerStair];
            bookDatasCenter = new BookView[countStairs, countBookPerStair];
            bookDatasRight = new BookView[countStairs, countBookPerStair];
        }

        /// <summary>
        /// 设置BookView的数据
        /// </summary>
        /// <param name="shelName"></param>
        /// <param name="i"></param>
        /// <param name="j"></param>
        /// <param name="data"></param>
        public void SetBookViewData(ShelfName shelName,int i,int j,BookView data)
        {
            // A ShelfName outside these three cases is ignored. Indexes outside the grid bounds
            // throw IndexOutOfRangeException.
            switch (shelName)
            {
                case ShelfName.LEFT:
                    this.bookDatasLeft[i, j] = data;
                    break;
                case ShelfName.CENTER:
                    this.bookDatasCenter[i, j] = data;
                    break;
                case ShelfName.RIGHT:
                    this.bookDatasRight[i, j] = data;
                    break;
            }
        }

        /// <summary>
        /// 设置BookView可显示性
        /// </summary>
        /// <param name="shelName"></param>
        /// <param name="i"></param>
        /// <param name="j"></param>
        /// <param name="show"></param>
        public void SetBookViewVisibility(ShelfName shelName, int i, int j, bool show)
        {
            // The cell must already hold a BookView from SetBookViewData, or the Show or Hide call
            // throws NullReferenceException.
            switch (shelName)
            {
                case ShelfName.LEFT:
                    if (show)
                    {
                        this.bookDatasLeft[i, j].Show();
                    }
                    else
                    {
                        this.bookDatasLeft[i, j].Hide();
                    }
                    break;
                case ShelfName.CENTER:
                    if (show)
                    {
                        this.bookDatasCenter[i, j].Show();
                    }
                    else
                    {
                        this.bookDatasCenter[i, j].Hide();
                    }
                    break;
                case ShelfName.RIGHT:
                    if (show)
                    {
                        this.bookDatasRight[i, j].Show();
                    }
                    else
                    {
                        this.bookDatasRight[i, j].Hide();
                    }
                    break;
            }
        }

        /// <summary>
        /// 根据方向更新书架数据
        /// </summary>
        /// <param name="direction"></param>
        public void SwitchDatasOnDirection(BookshelfView.Direction direction)
        {
            // Only array references move; each BookView keeps its data. With grids A, B, C as
            // left, center, right, LEFT gives C, A, B and RIGHT gives B, C, A. The grid that wraps
            // around still shows its old books until UpdateOneShelfBooksData reloads it. Any other
            // direction leaves the grids unchanged.
            BookView[,] temps = null;
            switch (direction)
            {
                case BookshelfView.Direction.LEFT:
                    temps = bookDatasRight;
                    bookDatasRight = bookDatasCenter;
                    bookDatasCenter = bookDatasLeft;
                    bookDatasLeft = temps;
                    break;
                case BookshelfView.Direction.RIGHT:
                    temps = bookDatasLeft;
                    bookDatasLeft = bookDatasCenter;
                    bookDatasCenter = bookDatasRight;
                    bookDatasRight = temps;
                    break;
            }
        }

        /// <summary>
        /// 让shelName1书架使用shelName2书架的BookView数据
        /// </summary>
        /// <param name="shelName1"></param>
        /// <param name="shelName2"></param>
        public void setEquals(ShelfName shelName1,ShelfName shelName2)
        {
            // Afterwards both shelf names refer to the same array, so writes through one grid also
            // appear in the other. If shelName2 matches no case, temps stays null and shelName1's
            // grid becomes null.
            BookView[,] temps = null;
            switch (shelName2)
            {
                case ShelfName.LEFT:
                    temps = bookDatasLeft;
                    break;
                case ShelfName.CENTER:
                    temps = bookDatasCenter;
                    break;
                case ShelfName.RIGHT:
                    temps = bookDatasRight;
                    break;
                default:
                    break;
            }
            
            switch (shelName1)
            {
                case ShelfName.LEFT:
                    bookDatasLeft = temps;
                    break;
                case ShelfName.CENTER:
                    bookDatasCenter = temps;
                    break;
                case ShelfName.RIGHT:
                    bookDatasRight = temps;
                    break;
                default:
                    break;
            }
        }


        /// <summary>
        /// 更新启动时的书本显隐
        /// </summary>
        /// <param name="count">开启的书本数量</param>
        public void UpdateBooksVisibilityOnLaunch(int count, int countBookPerStair)
        {
            // Shows the first count books of the center grid, filling row by row from flat index
            // 0.
            UpdateBooksVisibility(0, count, bookDatasCenter, true, countBookPerStair);
        }

        /// <summary>
        /// 根据书架名来更新书本的显隐性(部分刷新)
        /// </summary>
        /// <param name="shelName"></param>
        public void UpdateBooksVisibilityByShelfName(ShelfName shelName, int startIndex , int maxIndex, bool show, int countBookPerStair)
        {
            // An unmatched shelf name changes nothing.
            switch (shelName)
            {
                case ShelfName.LEFT:
                    UpdateBooksVisibility(startIndex, maxIndex, bookDatasLeft, show,countBookPerStair);
                    break;
                case ShelfName.CENTER:
                    UpdateBooksVisibility(startIndex, maxIndex,bookDatasCenter, show,countBookPerStair);
                    break;
                case ShelfName.RIGHT:
                    UpdateBooksVisibility(startIndex, maxIndex,bookDatasRight, show,countBookPerStair);
                    break;
            }
        }

        /// <summary>
        /// 更新BookView的显隐性
        /// </summary>
        /// <param name="startIndex">起始序号</param>
        /// <param name="maxIndex">结束序号(不含)</param>
        /// <param name="datas">BookView的二维数组</param>
        /// <param name="show">是否为显示状态</param>
        /// <param name="countBookPerStair">列数</param>
        public void UpdateBooksVisibility(int startIndex,int maxIndex,BookView[,] datas, bool show, int countBookPerStair)
        {
            // maxIndex is exclusive, and nothing happens when startIndex >= maxIndex. With
            // countBookPerStair 5, i = 7 maps to row 1, column 2. A maxIndex above rows times
            // columns runs past the grid and throws.
            for (int i = startIndex; i < maxIndex; i++)
            {
                int x = i / countBookPerStair;
                int y = i % countBookPerStair;
                if (show)
                {
                    datas[x, y].Show();
                }
                else
                {
                    datas[x, y].Hide();
                }
            }
        }

        /// <summary>
        /// 更新书架上的满版数据
        /// </summary>
        /// <param name="shelName"></param>
        /// <param name="currentPage"></param>
        public void UpdateOneShelfBooksData(ShelfName shelName,int currentPage, int countStairs, int countBookPerStair)
        {
            BookView[,] datas = null;
            int index;
            // Each shelf loads a different page. With currentPage 3, left loads
            // shelfPageModels[1], center loads [2] and right loads [3]. Any name other than LEFT
            // or CENTER takes the right-grid path. The caller must keep index within the page
            // list, so currentPage 1 with LEFT gives index -1 and the lookup fails.
            if (shelName == ShelfName.LEFT)
            {
                datas = bookDatasLeft;
                index = currentPage - 2;
            }
            else if (shelName == ShelfName.CENTER)
            {
                datas = bookDatasCenter;
                index = currentPage - 1;
            }
            else
            {
                datas = bookDatasRight;
                index = currentPage;
            }
            //更新书本数据前先中断掉书本的协程
            StopCoroutineShelfBooks(datas, countStairs, countBookPerStair);
            
            List<BookModel> models = ApplicationManager.Instance.shelfPageModels[index].bookModels;
            // Only the first models.Count cells are rewritten; later cells keep their previous
            // bookModel. Visibility is set separately through UpdateBooksVisibility. A page with
            // more models than grid cells throws.
            for (int i = 0; i < models.Count; i++)
            {
                int x = i / countBookPerStair;
                int y = i % countBookPerStair;
                datas[x, y].bookModel = models[i];
                datas[x, y].UpdateBookData();
            }
        }

        /// <summary>
        /// 最后一页添加书本
        /// </summary>
        /// <param name="currentPage"></param>
        /// <param name="countStairs"></param>
        /// <param name="countBookPerStair"></param>
        public void AddBookToCenter(int currentPage, int countStairs, int countBookPerStair)
        {
            StopCoroutineShelfBooks(bookDatasRight, countStairs, countBookPerStair);
            // Reads the page shown in the center grid, which is currentPage - 1 here as in
            // UpdateOneShelfBooksData.
            PageModel model = ApplicationManager.Instance.shelfPageModels[currentPage - 1];
            // The start index comes from AddBooksToMemoryData, which records it before appending,
            // so only books new to that page are written and earlier cells keep their data. For
            // example, with 5 books per stair and a page that grew from 7 to 10 books, flat
            // indexes 7 to 9 are written to cells (1,2), (1,3) and (1,4).
            int startIndex = ApplicationManager.Instance.oldLastPageBooksCount;
            List<BookModel> models = model.bookModels;
            for (int i = startIndex; i < models.Count; i++)
            {
                int x = i / countBookPerStair;
                int y = i % countBookPerStair;
                bookDatasCenter[x, y].bookModel = models[i];
                bookDatasCenter[x, y].UpdateBookData();
            }
        }

        /// <summary>
        /// 中断书架上书本的协程
        /// </summary>
        /// <param name="datas">书的数据集合</param>
        private void StopCoroutineShelfBooks(BookView[,] datas, int countStairs, int countBookPerStair)
        {
            for (int i = 0; i < countStairs; i++)
            {
                for (int j = 0; j < countBookPerStair; j++)
                {
                    // Every cell in the full grid is visited, so every cell must already hold a
                    // BookView.
                    datas[i, j].StopCorotineBook();
                }
            }
        }

        /// <summary>
        /// 添加model到内存
        /// </summary>
        /// <param name="books"></param>
        public void AddBooksToMemoryData(List<BookModel> books)
        {
            // At least one page must already exist; an empty page list makes oldPageCount - 1
            // equal -1 and the lookup fails. The old counts are stored before anything is
            // appended, so later calls can tell which pages and books are new.
            int oldPageCount = ApplicationManager.Instance.shelfPageModels.Count;
            ApplicationManager.Instance.oldPageListCount = oldPageCount;
            ApplicationManager.Instance.oldLastPageBooksCount = ApplicationManager.Instance.shelfPageModels[oldPageCount - 1].bookModels.Count;

            //一共存在多少书架
            int pageCount = ApplicationManager.Instance.shelfPageModels.Count;
            //每个书架上有多少本书
            int bookCount = ApplicationManager.Instance.bookCountPerShelf;
            //最后一个书架
            PageModel pageModel = ApplicationManager.Instance.shelfPageModels[pageCount - 1];
            // When the last page is already full, every new book goes onto newly created pages.
            if (pageModel.bookModels.Count == bookCount)//如果最后一个书架装满了,需要重新定义新的书架来装剩下的书
            {
                PageModel model = new PageModel();
                List<BookModel> bms = new List<BookModel>();
                int index = 0;
                for (int k = 0; k < books.Count; k++)
                {
                    bms.Add(books[k]);
                    // index always equals k here. A page closes when index + 1 is a multiple of
                    // bookCount. For example, with bookCount 4 and 10 books, pages close after
                    // index 3 and index 7, and the two books left over become a last page at the
                    // check below. An empty books list adds no page.
                    if (index > 0 && ((index + 1) % bookCount) == 0)
                    {
                        model.bookModels = bms;
                        ApplicationManager.Instance.shelfPageModels.Add(model);
                        model = new PageModel();
                        bms = new List<BookModel>();
                    }
                    index++;
                }
                if (bms.Count > 0)
                {
                    model.bookModels = bms;
                    ApplicationManager.Instance.shelfPageModels.Add(model);
                }
            }
            else  //如果最后一个书架存在空位
            {
                // count is the number of free slots on the last page.
                int count = bookCount - pageModel.bookModels.Count;
                //需要添加的本数,加到列表中比空位少
                if (count > books.Count)
                {
                    // All new books fit into the free slots, so no page is created. When
                    // books.Count equals count, the code falls through instead, fills the last
                    // page exactly, and adds no page because restCount is 0.
                    for (int i = 0; i < books.Count; i++)
                    {
                        pageModel.bookModels.Add(books[i]);
                    }
                    return;
                }

                for (int i = 0; i < count; i++)
                {
                    pageModel.bookModels.Add(books[i]);
                }
                //剩下的书没装进最后一个书架内,需要创建新的书架
                int restCount = books.Count - count;
                PageModel model = new PageModel();
                List<BookModel> bms = new List<BookModel>();
                int index = 0;
                // Uses the same chunking as the full-page branch, offset by the books already
                // placed. For example, with bookCount 4, a last page holding 3 books and 6 new
                // books, book 0 fills the slot, books 1 to 4 form one new page and book 5 forms
                // another.
                for (int k = 0; k < restCount; k++)
                {
                    bms.Add(books[count + k]);
                    if (index > 0 && ((index + 1) % bookCount) == 0)
                    {
                        model.bookModels = bms;
                        ApplicationManager.Instance.shelfPageModels.Add(model);
                        model = new PageModel();
                        bms = new List<BookModel>();
                    }
                    index++;
                }
                if (bms.Count > 0)
                {
                    model.bookModels = bms;
                    ApplicationManager.Instance.shelfPageModels.Add(model);
                }
                return;
            }
        }
    }
}
