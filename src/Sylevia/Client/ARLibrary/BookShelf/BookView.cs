/*
 * Drives one shelf slot. Init finds the child objects that the tag setters and UpdateBookData use,
 * so it must run first. UpdateBookData fills the name and tags and then loads the cover, putting
 * the load off until Show if the slot is inactive. Pointer down starts a timer coroutine that
 * fires the long press, pointer up stops that timer, and the click handler skips the tap once a
 * long press has fired.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using strange.extensions.mediation.impl;
using Sylevia.Client.ARLibrary.Common;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    /// <summary>
    /// One book slot of a shelf: cover, name and the state tags. A tap reports the book through
    /// OnTriggerClick; holding it LONG_PRESS_SECONDS reports it through OnTriggerLongPress, and
    /// the release after that is not a tap.
    /// </summary>
    public class BookView : View, IPointerDownHandler, IPointerUpHandler, IPointerClickHandler
    {
        /// <summary>
        /// Seconds the pointer must stay down before WaitLongPress reports a long press; a release
        /// sooner makes OnPointerUp stop the wait.
        /// </summary>
        public const float LONG_PRESS_SECONDS = 1f;

        public Action<BookModel> OnTriggerClick;
        public Action<BookModel> OnTriggerLongPress;

        public BookModel bookModel { get; set; }

        private RawImage cover;
        private Text nameText;
        private GameObject tagGO;
        private GameObject downloadTag;
        private GameObject experiencedTag;
        private Coroutine coverRoutine;
        private Coroutine pressRoutine;
        /// <summary>
        /// Set when a new book arrives and cleared when its cover load starts, so that Show can
        /// start a load that an inactive slot could not.
        /// </summary>
        private bool coverPending;
        /// <summary>
        /// True once a long press has fired for the current press; OnPointerDown clears it and
        /// OnPointerClick reads it.
        /// </summary>
        private bool longPressed;

        internal void Init()
        {
            cover = GetComponent<RawImage>();
            nameText = transform.Find("NameText").GetComponent<Text>();
            tagGO = transform.Find("Tag").gameObject;
            downloadTag = transform.Find("Tag/DownloadTag").gameObject;
            experiencedTag = transform.Find("Tag/ExperiencedTag").gameObject;
        }

        internal void SetTagVisible(bool visible)
        {
            tagGO.SetActive(visible);
        }

        internal void SetDownloadTagVisible(bool visible)
        {
            downloadTag.SetActive(visible);
        }

        internal void SetExperiencedTagVisible(bool visible)
        {
            experiencedTag.SetActive(visible);
        }

        /// <summary>
        /// Shows bookModel: its name, a tag for a book not downloaded or on trial, and its cover,
        /// which loads once the slot is shown.
        /// </summary>
        internal void UpdateBookData()
        {
            nameText.text = bookModel.bookName;
            bool notDownloaded = bookModel.bookDownloadedType == GlobalDefinition.BOOK_DATA_NOT_DOWNLOADED;
            bool trial = bookModel.bookDownloadedType == GlobalDefinition.BOOK_DATA_EXP_DOWNLOADED;
            SetTagVisible(notDownloaded || trial);
            SetDownloadTagVisible(notDownloaded);
            SetExperiencedTagVisible(trial);
            // The old cover is cleared at once, so the slot never shows the previous book's image
            // while the new one loads.
            cover.texture = null;
            coverPending = true;
            // Unity cannot start a coroutine on an inactive GameObject, so an inactive slot leaves
            // coverPending set for Show to act on.
            if (gameObject.activeInHierarchy)
            {
                LoadCover();
            }
        }

        internal void Show()
        {
            gameObject.SetActive(true);
            if (coverPending)
            {
                LoadCover();
            }
        }

        internal void Hide()
        {
            gameObject.SetActive(false);
        }

        /// <summary>
        /// Stops the cover load, before the slot gets another book.
        /// </summary>
        internal void StopCorotineBook()
        {
            if (coverRoutine != null)
            {
                StopCoroutine(coverRoutine);
                coverRoutine = null;
            }
        }

        private void LoadCover()
        {
            coverPending = false;
            // Any earlier load is stopped first, so a late result for the previous book cannot
            // overwrite this cover.
            StopCorotineBook();
            // An empty or null coverPath starts no load and leaves the cover cleared.
            if (!string.IsNullOrEmpty(bookModel.coverPath))
            {
                coverRoutine = StartCoroutine(LoadCoverRoutine(bookModel.coverPath));
            }
        }

        private IEnumerator LoadCoverRoutine(string path)
        {
            WWW www = new WWW(path.Contains("://") ? path : "file://" + path);
            yield return www;
            // On error the texture stays null; coverRoutine is cleared either way, so
            // StopCorotineBook has nothing left to stop.
            if (string.IsNullOrEmpty(www.error))
            {
                cover.texture = www.texture;
            }
            coverRoutine = null;
        }

        public void OnPointerDown(PointerEventData eventData)
        {
            longPressed = false;
            // Each press restarts the timer, and longPressed is reset so an earlier long press
            // does not swallow this tap.
            pressRoutine = StartCoroutine(WaitLongPress());
        }

        private IEnumerator WaitLongPress()
        {
            yield return new WaitForSeconds(LONG_PRESS_SECONDS);
            // Cleared before the callback runs, so the OnPointerUp that follows a long press finds
            // nothing to stop.
            pressRoutine = null;
            longPressed = true;
            if (OnTriggerLongPress != null)
            {
                OnTriggerLongPress(bookModel);
            }
        }

        public void OnPointerUp(PointerEventData eventData)
        {
            if (pressRoutine != null)
            {
                StopCoroutine(pressRoutine);
                pressRoutine = null;
            }
        }

        public void OnPointerClick(PointerEventData eventData)
        {
            // Unity sends the click after the pointer goes up; after a long press, longPressed is
            // already true, so that release gives no tap.
            if (!longPressed && OnTriggerClick != null)
            {
                OnTriggerClick(bookModel);
            }
        }
    }
}
