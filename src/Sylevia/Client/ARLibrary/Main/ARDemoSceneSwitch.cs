/*
 * Switches the app between its bookshelf, loading and AR scenes, with one command per direction.
 * Each Execute borrows the MainRoot component on the injected context view to host a coroutine
 * that does the switch. Four of the coroutines unload the old scene and wait for the unload to
 * finish. They then force a garbage collection and an unused-asset sweep, and load the target
 * scene additively, so any other open scenes stay open. BookShelfToARCommand instead starts
 * loading AR while the bookshelf unloads.
 */
using UnityEngine;
using System.Collections;
using strange.extensions.command.impl;
using Sylevia.Client.ARLibrary.Common;
using UnityEngine.SceneManagement;
using Sylevia.Client.ARLibrary.Manager;

namespace Sylevia.Client.ARLibrary.Main
{
	public class ARToBookShelfCommand : Command {
		[Inject(strange.extensions.context.api.ContextKeys.CONTEXT_VIEW)]
		public GameObject contextView{get;set;}

		public override void Execute ()
		{
			// Throws a NullReferenceException if the context view has no MainRoot component.
			contextView.GetComponent<MainRoot> ().StartCoroutine (LoadScene ());
		}
		IEnumerator LoadScene ()
		{
			// Waits for the end of the current frame before the AR scene is torn down.
			yield return new WaitForEndOfFrame ();
			yield return SceneManager.UnloadSceneAsync (GlobalDefinition.SCENE_AR);
			yield return new WaitForEndOfFrame ();
			// Collection runs only after the unload has completed, so the old scene's objects are
			// already unreferenced and its assets can be swept.
			System.GC.Collect ();
			Resources.UnloadUnusedAssets ();
			yield return new WaitForEndOfFrame ();
			SceneManager.LoadScene (GlobalDefinition.SCENE_BOOKSHELF, LoadSceneMode.Additive);
		}		
	}

	public class BookShelfToARCommand : Command {
		[Inject(strange.extensions.context.api.ContextKeys.CONTEXT_VIEW)]
		public GameObject contextView{get;set;}

		public override void Execute ()
		{
			contextView.GetComponent<MainRoot> ().StartCoroutine (LoadScene ());
		}

		IEnumerator LoadScene ()
		{
			// The AR load is started but not awaited, so it runs alongside the bookshelf unload.
			// The coroutine ends when the unload finishes, not when AR is ready.
			SceneManager.LoadSceneAsync (GlobalDefinition.SCENE_AR, LoadSceneMode.Additive);
			yield return SceneManager.UnloadSceneAsync (GlobalDefinition.SCENE_BOOKSHELF);
		}
	}

	public class BookShelfToLoadingCommand : Command {

		[Inject(strange.extensions.context.api.ContextKeys.CONTEXT_VIEW)]
		public GameObject contextView{get;set;}

		public override void Execute ()
		{
			// Any running LoomManager instance is shut down before leaving the bookshelf; the step
			// is skipped when none exists.
			if (LoomManager.Instance != null) {
				LoomManager.Instance.ShutDown ();
			}
			contextView.GetComponent<MainRoot> ().StartCoroutine (LoadScene ());
		}

		IEnumerator LoadScene ()
		{
			yield return new WaitForEndOfFrame ();
			yield return SceneManager.UnloadSceneAsync (GlobalDefinition.SCENE_BOOKSHELF);
			yield return new WaitForEndOfFrame ();
			System.GC.Collect ();
			Resources.UnloadUnusedAssets ();
			yield return new WaitForEndOfFrame ();
			SceneManager.LoadScene (GlobalDefinition.SCENE_LOADING, LoadSceneMode.Additive);
		}
	}

	public class LoadingToARCommand : Command {
		[Inject(strange.extensions.context.api.ContextKeys.CONTEXT_VIEW)]
		public GameObject contextView{get;set;}

		public override void Execute ()
		{
			contextView.GetComponent<MainRoot> ().StartCoroutine (LoadScene ());
		}

		IEnumerator LoadScene ()
		{			
			yield return new WaitForEndOfFrame ();
			yield return SceneManager.UnloadSceneAsync (GlobalDefinition.SCENE_LOADING);
			// Unlike the other switches, collection follows the unload directly, with no
			// end-of-frame wait in between.
			System.GC.Collect ();
			Resources.UnloadUnusedAssets ();
			yield return new WaitForEndOfFrame ();
			SceneManager.LoadScene (GlobalDefinition.SCENE_AR, LoadSceneMode.Additive);
		}
	}

	public class LoadingToBookShelfCommand : Command {
		[Inject(strange.extensions.context.api.ContextKeys.CONTEXT_VIEW)]
		public GameObject contextView{get;set;}

		public override void Execute ()
		{
			contextView.GetComponent<MainRoot> ().StartCoroutine (LoadScene ());
		}

		IEnumerator LoadScene ()
		{
			yield return new WaitForEndOfFrame ();
			yield return SceneManager.UnloadSceneAsync (GlobalDefinition.SCENE_LOADING);
			yield return new WaitForEndOfFrame ();
			System.GC.Collect ();
			Resources.UnloadUnusedAssets ();
			yield return new WaitForEndOfFrame ();
			SceneManager.LoadScene (GlobalDefinition.SCENE_BOOKSHELF, LoadSceneMode.Additive);
		}
	}
}
