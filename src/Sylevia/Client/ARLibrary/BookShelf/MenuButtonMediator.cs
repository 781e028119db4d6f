/*
 * Relays clicks from the menu button view to ShowSideMenuSignal. It adds the listener on register
 * and removes it on removal, so a destroyed view stops calling it.
 */
using UnityEngine.UI;
using strange.extensions.mediation.impl;
using Sylevia.Client.ARLibrary.Common;
using Sylevia.Client.ARLibrary.BookShelf;

namespace Sylevia.Client.ARLibrary.BookShelf{
	public class MenuButtonMediator: Mediator{

		[Inject]
		public MenuButtonView view { get; set; }

		[Inject]
		public ShowSideMenuSignal showSideMenuSignal { get; set; }

		public override void OnRegister ()
		{
			view.Init ();
			view.menuClickSignal.AddListener (OnMenuClicked);
		}

		public override void OnRemove ()
		{
			view.menuClickSignal.RemoveListener (OnMenuClicked);
		}

		private void OnMenuClicked(){
			showSideMenuSignal.Dispatch ();
		}
	}
}
