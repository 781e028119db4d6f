/*
 * Shows one book in a recycled scroller cell. SetData fills in the title and outline, resets the
 * cover to a grey placeholder and asks the downloader for the cover image. The downloader is used
 * only if SetImageLoader was called before SetData. OnImageLoaded then turns the returned texture
 * into a sprite. The add button passes the current book to onAddButtonClicked, and destroying the
 * cell frees its cover sprite.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using EnhancedUI.EnhancedScroller;
using Sylevia.Client.ARLibrary.Common;
namespace Sylevia.Client.ARLibrary.BookShelf
{
	public class BookItemView : EnhancedScrollerCellView
	{

		public Text bookName;
		public Text outline;
		public Transform coverContainer;
	    public Action<BookModel> onAddButtonClicked;

        
		private AsyncImageDownloader imageDownloader;
		private BookModel bookData;
		private Image cover;
		private Transform loadingText;

		public void SetData (BookModel data)
		{
			bookData = data;
			bookName.text = data.bookName;
			outline.text = data.outline;
			// The cover Image and the loading Text are found as children named "Image" and "Text"
			// under coverContainer. ClearImage, OnImageLoaded and OnDestroy use these fields, so
			// SetData must run first.
			cover = coverContainer.Find ("Image").GetComponent<Image>();
			loadingText = coverContainer.Find ("Text");
			cover.color = new Color (0.89F, 0.89F, 0.89F, 1.0F);
			cover.sprite = null;
            // Without a downloader, the cover stays as the grey placeholder.
            if (imageDownloader != null)
			    imageDownloader.LoadImageAsync (data.coverPath, OnImageLoaded);
		}

        public void SetImageLoader(AsyncImageDownloader imgLoader){
            imageDownloader = imgLoader;
        }

		/// <summary>
		/// Puts the cell back into its loading state and destroys the sprite it was showing.
		/// </summary>
		public void ClearImage(){
			loadingText.gameObject.SetActive (true);
			cover.color = new Color (0.89F, 0.89F, 0.89F, 1.0F);
			Destroy (cover.sprite);
			cover.sprite = null;
		}

		public void OnImageLoaded (Texture2D image, string url)
		{
			loadingText.gameObject.SetActive (false);
			// The url check drops a download that finishes after the cell has been given another
			// book, so an old cover cannot replace the new one. The loading text is hidden even
			// when no image came back.
			if (image != null && url.Equals (bookData.coverPath)) {
				cover.color = Color.white;
				// The pivot is the bottom-left corner and pixels per unit equals the width, so the
				// sprite is one unit wide. For example, a 256x384 texture gives a 1 x 1.5 unit
				// sprite.
				cover.sprite = Sprite.Create (image, new Rect (0.0f, 0.0f, image.width, image.height), new Vector2 (0, 0), image.width);
			}
		}

		public void AddButton_OnClick ()
		{
		    if (onAddButtonClicked != null)
		    {
		        onAddButtonClicked(bookData);
		    }
		}

		void OnDestroy(){
			if(cover.sprite!=null){
				Destroy(cover.sprite);
				cover.sprite = null;
			}
			// After the sprite is freed, unused assets are unloaded and a garbage collection is
			// forced each time a cell is destroyed.
			Resources.UnloadUnusedAssets();
			GC.Collect();
		}
	}
}
