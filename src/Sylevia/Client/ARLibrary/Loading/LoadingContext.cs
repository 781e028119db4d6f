/*
 * Sets up the loading scene's bindings and starts it. Signals used only for injection are
 * singletons, so every class that injects one gets the same instance. Command signals run their
 * bound command each time they are dispatched. The two mediation bindings attach mediators to
 * ProgressView and DialogView. Launch dispatches StartSignal once mapBindings is done.
 */
using UnityEngine;
using strange.extensions.context.impl;
using Sylevia.Client.ARLibrary.BookShelf;

namespace Sylevia.Client.ARLibrary.Loading
{
    /// <summary>
    /// Bindings of the loading scene. The dialogs are made under its canvas, so the dialog view and
    /// its signals are bound here too.
    /// </summary>
    public class LoadingContext : MVCSContext
    {
        public LoadingContext(MonoBehaviour view) : base(view)
        {
        }

        protected override void mapBindings()
        {
            // These are singletons so the code that dispatches a signal and the mediator that
            // listens to it hold the same instance.
            injectionBinder.Bind<ShowHintTextSignal>().ToSingleton();
            injectionBinder.Bind<UpdateProgressSignal>().ToSingleton();
            injectionBinder.Bind<StartDownloadSignal>().ToSingleton();
            injectionBinder.Bind<ShowDialogSignal>().ToSingleton();
            injectionBinder.Bind<HideDialogSignal>().ToSingleton();

            commandBinder.Bind<StartSignal>().To<StartCommand>();
            commandBinder.Bind<CheckHotUpdateSignal>().To<CheckHotUpdateCommand>();
            commandBinder.Bind<GetHotUpdateFileSignal>().To<GetHotUpdateFileListCommand>();
            commandBinder.Bind<DownloadUpdateFileSignal>().To<DownloadUpdateFileCommand>();
            commandBinder.Bind<DownloadBookDataSignal>().To<DownloadBookDataCommand>();
            commandBinder.Bind<GetBookDetailSignal>().To<GetBookDetailCommand>();
            commandBinder.Bind<GotoARSceneSignal>().To<GotoARSceneCommand>();

            mediationBinder.Bind<ProgressView>().To<ProgressMediator>();
            mediationBinder.Bind<DialogView>().To<DialogMediator>();
        }

        public override void Launch()
        {
            // StartSignal is bound to StartCommand above, so launching runs that command.
            injectionBinder.GetInstance<StartSignal>().Dispatch();
        }
    }
}
