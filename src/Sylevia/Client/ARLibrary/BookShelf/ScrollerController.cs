/*
 * Feeds a list of books to an EnhancedScroller as a recycled list of BookItemView cells, and
 * forwards each cell's add button to one public callback. Start registers this object as the
 * scroller's delegate and visibility listener, and Show swaps in the data and reloads. The
 * scroller then asks for the cell count, a fixed height of 320 per cell, and each cell view. Each
 * cell view is bound to its book and to the shared image downloader. When a recycled cell becomes
 * visible it is bound again, and when it is hidden its image is cleared.
 */
using EnhancedUI.EnhancedScroller;
using System;
using System.Collections.Generic;
using UnityEngine;
using Sylevia.Client.ARLibrary.Common;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class ScrollerController : MonoBehaviour, IEnhancedScrollerDelegate
    {
        private List<BookModel> datas;
        private float itemHeight;
        private AsyncImageDownloader imageDownloader;
        public EnhancedScroller scroller;
        public BookItemView bookItemViewPrefab;
        public Action<BookModel> onAddButtonClicked;
        private int count;
        void Start()
        {
            // The image downloader must sit on the same GameObject; every cell shares this one
            // instance.
            imageDownloader = GetComponent<AsyncImageDownloader>();
            itemHeight = 320;
            scroller.Delegate = this;
            scroller.cellViewVisibilityChanged = CellViewVisibilityChanged;
        }
        public void Show(List<BookModel> datas)
        {
            this.datas = datas;
            scroller.ReloadData();
        }
        public int GetNumberOfCells(EnhancedScroller scroller)
        {
            if (datas == null)
            {
                // Before Show is called there is no list, so the scroller is told there are no
                // cells.
                return 0;
            }
            else
            {
                return datas.Count;
            }
        }


        public float GetCellViewSize(EnhancedScroller scroller, int dataIndex)
        {
            return itemHeight;
        }


        public EnhancedScrollerCellView GetCellView(EnhancedScroller scroller, int dataIndex, int cellIndex)
        {
            if (datas != null && datas.Count > 0)
            {
                BookItemView cellView = scroller.GetCellView(bookItemViewPrefab) as BookItemView;
                // Cells call the private forwarder, so a listener assigned to onAddButtonClicked
                // later still receives clicks from cells already created.
                cellView.onAddButtonClicked = OnAddButtonClicked;
                cellView.SetImageLoader(imageDownloader);
                cellView.SetData(datas[dataIndex]);

                return cellView;
            }
            else
            {
                return null;
            }
        }

        private void CellViewVisibilityChanged(EnhancedScrollerCellView cellView)
        {
            BookItemView tView = cellView as BookItemView;
            if (tView.active)
            {
                // Recycled cells may have shown another book, so the data at the cell's current
                // index is bound again.
                tView.SetData(datas[cellView.dataIndex]);
            }
            else
            {
                tView.ClearImage();
            }
        }

        private void OnAddButtonClicked(BookModel model)
        {
            if(onAddButtonClicked != null)
            {
                onAddButtonClicked(model);
            }
        }
    }
}
