/*
 * Relays scene-change requests to the signals that perform the switch. OnRegister subscribes five
 * handlers, and each one dispatches one matching switch signal; for example,
 * LoadARAndDestroyLoadingSignal becomes LoadingToARSignal. OnRemove unsubscribes the same five, so
 * a removed mediator is no longer called.
 */
using UnityEngine;
using strange.extensions.command.impl;
using strange.extensions.mediation.impl;

namespace Sylevia.Client.ARLibrary.Main
{
	public class MainGOMediator : Mediator
	{
		[Inject]
		public MainGOView mainGOView{get;set;}

		[Inject]
		public BookShelfToARSignal bookShelfToARSignal{get;set;}

		[Inject]
		public ARToBookShelfSignal arToBookShelfSignal{get;set;}

		[Inject]
		public LoadingToBookShelfSignal loadingToBookShelfSignal{get;set;}

		[Inject]
		public BookShelfToLoadingSignal bookShelfToLoadingSignal{get;set;}

		[Inject]
		public LoadingToARSignal loadingToARSignal {get;set;}

		[Inject]
		public LoadARAndDestroyLoadingSignal loadARAndDestroyLoadingSignal { get; set;}

		[Inject]
		public LoadShelfAndDestroyARSignal loadShelfAndDestroyARSignal { get; set;}

		[Inject]
		public LoadShelfAndDestroyLoadingSignal loadShelfAndDestroyLoadingSignal { get; set;}

		[Inject]
		public LoadLoadingAndDestroyBookShelfSignal loadLoadingAndDestroyBookShelfSignal { get; set;}

		[Inject]
		public LoadARAndDestroyBookShelfSignal loadARAndDestroyBookShelfSignal { get; set;}

		public override void OnRegister ()
		{
			loadARAndDestroyLoadingSignal.AddListener (OnToARLoading);
			loadShelfAndDestroyARSignal.AddListener (OnToBookShelf);
			loadLoadingAndDestroyBookShelfSignal.AddListener (OnToLoading);
			loadARAndDestroyBookShelfSignal.AddListener (OnToARBookShelf);
			loadShelfAndDestroyLoadingSignal.AddListener (OnToShelfFromLoading);
			// View initialisation runs after all listeners are in place.
			mainGOView.Init ();
		}

		/// <summary>
		/// Listener for LoadLoadingAndDestroyBookShelfSignal; it is public, unlike the other four
		/// handlers.
		/// </summary>
		public void OnToLoading()
		{
			bookShelfToLoadingSignal.Dispatch ();
		}

		void OnToShelfFromLoading()
		{
			loadingToBookShelfSignal.Dispatch ();
		}

		public override void OnRemove ()
		{
			// Must mirror OnRegister exactly; a handler added there but not removed here would
			// keep firing after this mediator is removed.
			loadARAndDestroyLoadingSignal.RemoveListener (OnToARLoading);
			loadShelfAndDestroyARSignal.RemoveListener (OnToBookShelf);
			loadLoadingAndDestroyBookShelfSignal.RemoveListener (OnToLoading);
			loadARAndDestroyBookShelfSignal.RemoveListener (OnToARBookShelf);
			loadShelfAndDestroyLoadingSignal.RemoveListener (OnToShelfFromLoading);
		}

		void OnToARLoading()
		{
			loadingToARSignal.Dispatch ();
		}

		void OnToARBookShelf()
		{
			bookShelfToARSignal.Dispatch ();
		}

		void OnToBookShelf()
		{
			arToBookShelfSignal.Dispatch ();
		}
	}
}
