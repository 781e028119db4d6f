using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using strange.extensions.mediation.impl;
using Sylevia.Client.ARLibrary.Manager;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    /// <summary>
    /// The online book list: one BookItemView per book in its ScrollerController; a book's Add
    /// button reports the book through onAddBook.
    /// </summary>
    public class BooklistView : View, ViewManager.IBraberoView
    {
        public static string BOOK_ITEM_URI = "UI/Phone/BookItem";

        public ScrollerController scrollerController;

        public Action<BookModel> onAddBook;

        internal void Init()
        {
            transform.Find("TitleBar/BackButton").GetComponent<Button>().onClick.AddListener(OnBackButtonClicked);
            scrollerController.bookItemViewPrefab = Resources.Load<BookItemView>(BOOK_ITEM_URI);
            scrollerController.onAddButtonClicked = OnAddButtonClicked;
        }

        internal void ShowBooks(List<BookModel> books)
        {
            StartCoroutine(ShowWhenReady(books));
        }

        /// <summary>
        /// The scroller takes data once ScrollerController.Start has made itself its delegate.
        /// </summary>
        private IEnumerator ShowWhenReady(List<BookModel> books)
        {
            while (scrollerController.scroller.Delegate == null)
            {
                yield return null;
            }
            scrollerController.Show(books);
            // The Add button of a cell calls its AddButton_OnClick (bound in the editor in Unity);
            // each cell is named after its place in the list.
            foreach (BookItemView item in scrollerController.GetComponentsInChildren<BookItemView>())
            {
                item.name = "Book" + item.dataIndex;
                Button add = item.transform.Find("AddButton").GetComponent<Button>();
                add.onClick.RemoveListener(item.AddButton_OnClick);
                add.onClick.AddListener(item.AddButton_OnClick);
            }
        }

        private void OnAddButtonClicked(BookModel model)
        {
            if (onAddBook != null)
            {
                onAddBook(model);
            }
        }

        private void OnBackButtonClicked()
        {
            ViewManager.Instance.DestroyTopView(true);
        }

        public GameObject GetGameObject()
        {
            return gameObject;
        }

        public bool TriggerTopDestroy()
        {
            return true;
        }

        public void OnShow()
        {
        }

        public void OnHide()
        {
        }
    }
}
