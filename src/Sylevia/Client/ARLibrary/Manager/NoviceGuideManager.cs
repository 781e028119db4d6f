/*
 * Shows a first-use guide overlay on the book shelf canvas, pointing at the add-book and book-list
 * buttons. It is controlled by the PreferencesManager.showNoviceGuideOnShelf flag. Init must
 * supply the canvas and both buttons before ShowNoviceGuideOnShelf uses them. DestroyShelfGuide
 * clears the flag so the guide is not shown again.
 */
using UnityEngine;
using Sylevia.Client.ARLibrary.BookShelf;
using Sylevia.Client.ARLibrary.Common.Util;

namespace Sylevia.Client.ARLibrary.Manager
{
	public class NoviceGuideManager 
	{

		private static NoviceGuideManager _instance;
		private Transform shelfCanvas;
		private Transform addBookButton;
		private Transform booklistButton;
		private GameObject shelfGuideGO;

		public static NoviceGuideManager Instance {
			get {
				if (_instance == null) {
					_instance = new NoviceGuideManager ();
				}
				return _instance;
			}
		}

		public void Init(Transform shelf, Transform addBook, Transform booklistButton){
			this.shelfCanvas = shelf;
			this.addBookButton = addBook;
			this.booklistButton = booklistButton;
		}

		public void ShowNoviceGuideOnShelf(){
			if (PreferencesManager.showNoviceGuideOnShelf) {
				// The prefab is parented without keeping world position so it lays out in canvas
				// space, and SetAsLastSibling draws it above the other shelf UI.
				shelfGuideGO = GameObject.Instantiate(Resources.Load<GameObject>("UI/Phone/NoviceGuideShelf"));
				shelfGuideGO.GetComponent<NoviceGuideShelfView>().SetTarget(addBookButton.GetComponent<RectTransform>(), booklistButton.GetComponent<RectTransform>());
				shelfGuideGO.transform.SetParent(shelfCanvas,false);
				shelfGuideGO.transform.SetAsLastSibling();
			}
		}

		public void DestroyShelfGuide(){
			// The flag is cleared even when no overlay exists, so calling this alone also
			// suppresses the guide.
			PreferencesManager.showNoviceGuideOnShelf = false;
			if (shelfGuideGO != null) {
				GameObject.Destroy (shelfGuideGO);
				shelfGuideGO = null;
			}
		}
	}
}
