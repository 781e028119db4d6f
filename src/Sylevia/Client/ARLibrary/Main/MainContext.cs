/*
 * Maps the main scene's signals and starts it. Five scene-switch signals are singletons shared
 * across contexts, and eight signals each run their command on every dispatch. MainGOView is
 * paired with MainGOMediator. Launch then fires StartSignal, which runs StartCommand.
 */
using UnityEngine;
using strange.extensions.context.impl;
using Sylevia.Client.ARLibrary.Common;

namespace Sylevia.Client.ARLibrary.Main
{
	/// <summary>
	/// Bindings of the main scene. The "load X and destroy Y" signals are cross-context, so the
	/// other scenes dispatch the instances that MainGOMediator listens to.
	/// </summary>
	public class MainContext : MVCSContext
	{
		public MainContext (MonoBehaviour view) : base (view)
		{
		}

		protected override void mapBindings ()
		{
			// CrossContext puts these bindings where the other scenes' contexts can inject them,
			// so every scene shares the one instance.
			injectionBinder.Bind<LoadShelfAndDestroyARSignal> ().ToSingleton ().CrossContext ();
			injectionBinder.Bind<LoadShelfAndDestroyLoadingSignal> ().ToSingleton ().CrossContext ();
			injectionBinder.Bind<LoadARAndDestroyLoadingSignal> ().ToSingleton ().CrossContext ();
			injectionBinder.Bind<LoadLoadingAndDestroyBookShelfSignal> ().ToSingleton ().CrossContext ();
			injectionBinder.Bind<LoadARAndDestroyBookShelfSignal> ().ToSingleton ().CrossContext ();

			commandBinder.Bind<StartSignal> ().To<StartCommand> ();
			commandBinder.Bind<LoadSceneSignal> ().To<LoadSceneCommand> ();
			commandBinder.Bind<SubmitExceptionInfoSignal> ().To<SubmitExceptionInfoCommand> ();
			// Each scene change has its own signal and command, one for each direction.
			commandBinder.Bind<ARToBookShelfSignal> ().To<ARToBookShelfCommand> ();
			commandBinder.Bind<BookShelfToARSignal> ().To<BookShelfToARCommand> ();
			commandBinder.Bind<BookShelfToLoadingSignal> ().To<BookShelfToLoadingCommand> ();
			commandBinder.Bind<LoadingToARSignal> ().To<LoadingToARCommand> ();
			commandBinder.Bind<LoadingToBookShelfSignal> ().To<LoadingToBookShelfCommand> ();

			mediationBinder.Bind<MainGOView> ().To<MainGOMediator> ();
		}

		public override void Launch ()
		{
			injectionBinder.GetInstance<StartSignal> ().Dispatch ();
		}
	}
}
