/*
 * Connects the show and hide dialog signals to the dialog view. A show signal hands its model to
 * DialogView.SetDialogModel, and a hide signal closes the top view. Listeners are added on
 * register and removed on removal, so a removed mediator stops reacting to either signal.
 */
using UnityEngine;
using strange.extensions.dispatcher.eventdispatcher.api;

namespace Sylevia.Client.ARLibrary.BookShelf {
	public class DialogMediator : strange.extensions.mediation.impl.Mediator {
		
		[Inject]
		public DialogView view {
			get;
			set;
		}

		[Inject]
		public ShowDialogSignal showDialogSignal {
			get;
			set;
		}

		[Inject]
		public HideDialogSignal hideDialogSignal {
			get;
			set;
		}
		
		public override void OnRegister(){
			hideDialogSignal.AddListener (HideDialog);
			showDialogSignal.AddListener (ShowDialog);
			view.Init ();
		}

		public override void OnRemove(){
			hideDialogSignal.RemoveListener (HideDialog);
			showDialogSignal.RemoveListener (ShowDialog);
		}

		private void ShowDialog(Common.DialogModel m){
			view.SetDialogModel (m);
		}

		private void HideDialog(){
			view.HideDialog ();
		}

	}
}
