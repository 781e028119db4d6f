using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using DG.Tweening;
using strange.extensions.mediation.impl;
using Sylevia.Client.ARLibrary.Manager;
using static Sylevia.Client.ARLibrary.Common.GlobalDefinition;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    /// <summary>
    /// The shelf: three shelves of countStairs x countBookPerStair book views (left, centre,
    /// right), the centre one showing the current page. A swipe or a page number turns one page:
    /// the shelf on that side gets the page's books and the three shelves rotate.
    /// </summary>
    public class BookshelfView : View, IDragHandler, IEndDragHandler
    {
        /// <summary>
        /// The way a finger swipes: RIGHT brings the page before, LEFT the page after.
        /// </summary>
        public enum Direction
        {
            LEFT,
            RIGHT
        }

        public int countStairs = 2;
        public int countBookPerStair = 2;
        public float shelfWidth = 1080f;
        public float minSwipe = 50f;

        /// <summary>
        /// The shelves by ShelfName (LEFT, CENTER, RIGHT); their books are their BookView children,
        /// row by row.
        /// </summary>
        public Transform[] shelves;
        public Transform addBookButton;
        public Transform booklistButton;

        public Action<Direction> onPageTurned;

        private static readonly string[] shelfNames = { "LeftShelf", "CenterShelf", "RightShelf" };
        private int pageCount;
        private int currentPage = 1;

        /// <summary>
        /// The page size is set before the context starts the shelf, which pages the books by it.
        /// </summary>
        protected override void Awake()
        {
            ApplicationManager.Instance.bookCountPerShelf = countStairs * countBookPerStair;
            base.Awake();
        }

        internal void Init()
        {
            BookViewManager.Instance.InitBookDatas(countStairs, countBookPerStair);
            for (int s = 0; s < shelves.Length; s++)
            {
                BookView[] books = shelves[s].GetComponentsInChildren<BookView>(true);
                for (int i = 0; i < books.Length; i++)
                {
                    BookViewManager.Instance.SetBookViewData((ShelfName)s, i / countBookPerStair, i % countBookPerStair, books[i]);
                }
                PlaceShelf(s, false);
            }
        }

        /// <summary>
        /// Shows the current page again, or the last one when there are fewer pages now.
        /// </summary>
        internal void ShowPages(List<PageModel> pages)
        {
            pageCount = pages.Count;
            currentPage = Math.Max(1, Math.Min(currentPage, pageCount));
            ApplicationManager.Instance.currentPageIndex = currentPage;
            HideShelf(ShelfName.LEFT);
            HideShelf(ShelfName.CENTER);
            HideShelf(ShelfName.RIGHT);
            if (pageCount > 0)
            {
                BookViewManager.Instance.UpdateOneShelfBooksData(ShelfName.CENTER, currentPage, countStairs, countBookPerStair);
                BookViewManager.Instance.UpdateBooksVisibilityOnLaunch(pages[currentPage - 1].bookModels.Count, countBookPerStair);
            }
        }

        /// <summary>
        /// Turns to the page before or after the current one; other pages are not reached at once.
        /// </summary>
        internal void TurnToPage(int page)
        {
            if (page < 1 || page > pageCount || Math.Abs(page - currentPage) != 1)
            {
                return;
            }
            // BookViewManager names the side the new centre shelf comes from.
            Direction from = page < currentPage ? Direction.LEFT : Direction.RIGHT;
            ShelfName side = from == Direction.LEFT ? ShelfName.LEFT : ShelfName.RIGHT;
            BookViewManager.Instance.UpdateOneShelfBooksData(side, currentPage, countStairs, countBookPerStair);
            BookViewManager.Instance.UpdateBooksVisibilityByShelfName(side, 0, ApplicationManager.Instance.shelfPageModels[page - 1].bookModels.Count, true, countBookPerStair);
            BookViewManager.Instance.SwitchDatasOnDirection(from);
            Transform[] old = (Transform[])shelves.Clone();
            int shift = from == Direction.RIGHT ? 1 : 2;
            for (int s = 0; s < shelves.Length; s++)
            {
                shelves[s] = old[(s + shift) % 3];
                PlaceShelf(s, s != (from == Direction.RIGHT ? (int)ShelfName.RIGHT : (int)ShelfName.LEFT));
            }
            HideShelf(ShelfName.LEFT);
            HideShelf(ShelfName.RIGHT);
            currentPage = page;
            ApplicationManager.Instance.currentPageIndex = currentPage;
            if (onPageTurned != null)
            {
                onPageTurned(from == Direction.LEFT ? Direction.RIGHT : Direction.LEFT);
            }
        }

        private void PlaceShelf(int s, bool slide)
        {
            shelves[s].name = shelfNames[s];
            float x = (s - (int)ShelfName.CENTER) * shelfWidth;
            if (slide)
            {
                shelves[s].DOMoveX(x, 0.3f);
            }
            else
            {
                shelves[s].position = new Vector3(x, shelves[s].position.y, shelves[s].position.z);
            }
        }

        private void HideShelf(ShelfName shelf)
        {
            BookViewManager.Instance.UpdateBooksVisibilityByShelfName(shelf, 0, countStairs * countBookPerStair, false, countBookPerStair);
        }

        public void OnDrag(PointerEventData eventData)
        {
        }

        public void OnEndDrag(PointerEventData eventData)
        {
            float dx = eventData.position.x - eventData.pressPosition.x;
            if (Math.Abs(dx) >= minSwipe)
            {
                TurnToPage(dx > 0 ? currentPage - 1 : currentPage + 1);
            }
        }
    }
}
