/*
 * Turns clicks on the Button on this same GameObject into a ClickSignal dispatch. Init must run
 * first, because only Init subscribes to the button.
 */
using UnityEngine;
using UnityEngine.UI;
using strange.extensions.mediation.impl;
using strange.extensions.signal.impl;
using Sylevia.Client.ARLibrary.BookShelf;
using Sylevia.Client.ARLibrary.Common;

namespace Sylevia.Client.ARLibrary.BookShelf{
	public class MenuButtonView: View{

		public ClickSignal menuClickSignal = new ClickSignal();

		private Button menuButton;

		internal void Init(){
			menuButton = GetComponent<Button> ();
			menuButton.onClick.AddListener (OnMenuClicked);
		}

		private void OnMenuClicked(){
			menuClickSignal.Dispatch ();
		}
	}
}
