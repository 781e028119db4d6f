/*
 * Wires the AR scene for the strange MVCS framework. mapBindings gives the listed signals one
 * shared instance each, routes the command signals to their commands, and pairs each view type
 * with its mediator. Launch then dispatches StartSignal, using the binding that mapBindings makes
 * for it.
 */
using UnityEngine;
using strange.extensions.context.impl;
using Sylevia.Client.ARLibrary.Common;

namespace Sylevia.Client.ARLibrary.AR
{
    /// <summary>
    /// Bindings of the AR scene. Signals that no command handles are singletons, so the mediators
    /// and the Lua side share one instance of each.
    /// </summary>
    public class ARContext : MVCSContext
    {
        /// <summary>
        /// The view passed in is the scene's context root, handed on to the MVCSContext base.
        /// </summary>
        public ARContext(MonoBehaviour view) : base(view)
        {
        }

        protected override void mapBindings()
        {
            // With ToSingleton, every injection of the signal gets the same object, so a Dispatch
            // in one class reaches listeners added in another. A plain binding would give each
            // injectee its own instance, which nobody else hears.
            injectionBinder.Bind<InitARLibrarySignal>().ToSingleton();
            injectionBinder.Bind<TrackingFoundSignal>().ToSingleton();
            injectionBinder.Bind<TrackingLostSignal>().ToSingleton();
            injectionBinder.Bind<LoadAugmentedDataSignal>().ToSingleton();
            injectionBinder.Bind<ZoomInAugmentedGOSignal>().ToSingleton();
            injectionBinder.Bind<ZoomInStateChangeSignal>().ToSingleton();
            injectionBinder.Bind<DestroyAugmentedGOSignal>().ToSingleton();
            injectionBinder.Bind<EnterFreeStateSignal>().ToSingleton();
            injectionBinder.Bind<ShowCameraBgSignal>().ToSingleton();
            injectionBinder.Bind<HideCameraBgSignal>().ToSingleton();
            injectionBinder.Bind<OnDetailStateChangedSignal>().ToSingleton();
            injectionBinder.Bind<ChangeAugmentedSignal>().ToSingleton();
            injectionBinder.Bind<ScanIndicatorAnimSignal>().ToSingleton();
            injectionBinder.Bind<OnTrackingFoundSignal>().ToSingleton();
            injectionBinder.Bind<CallWizardSignal>().ToSingleton();
            injectionBinder.Bind<ShowWizardSignal>().ToSingleton();
            injectionBinder.Bind<ShowFindMarkersSignal>().ToSingleton();
            injectionBinder.Bind<DisplayErrorInfoSignal>().ToSingleton();

            // The AR camera brings its own AudioListener; the persistent scene keeps the one that
            // is heard.
            commandBinder.Bind<StartSignal>().To<StartCommand>().To<KillAudioListenerCommand>();
            // A signal bound through commandBinder runs its bound command each time it is
            // dispatched.
            commandBinder.Bind<BackToShelfSignal>().To<BackToSheflCommand>();
            commandBinder.Bind<LoadBookConfigDataSignal>().To<LoadBookConfigDataCommand>();
            commandBinder.Bind<CloseAugmentedGOSignal>().To<CloseAugmentedGOCommand>();
            commandBinder.Bind<VuforiaCameraSwitchSignal>().To<VuforiaCameraSwitchCommand>();
            commandBinder.Bind<SwitchAutofocusSignal>().To<SwitchAutofocusCommand>();

            // When a view of the listed type registers with this context, its mediator is created
            // and injected, and the mediator's OnRegister runs with the view already in place.
            mediationBinder.Bind<ARCameraView>().To<ARCameraMediator>();
            mediationBinder.Bind<CanvasView>().To<CanvasMediator>();
            mediationBinder.Bind<BackButtonView>().To<BackButtonMediator>();
            mediationBinder.Bind<PlayButtonView>().To<PlayButtonMediator>();
            mediationBinder.Bind<RotateButtonView>().To<RotateButtonMediator>();
            mediationBinder.Bind<AlphaSwitchView>().To<AlphaSwitchMediator>();
            mediationBinder.Bind<AnimWizardView>().To<AnimWizardMediator>();
            mediationBinder.Bind<FindMarkersWizardView>().To<FindMarkersWizardMediator>();
            mediationBinder.Bind<ExceptionPanelView>().To<ExceptionPanelMediator>();
            mediationBinder.Bind<LuaView>().To<LuaMediator>();
        }

        public override void Launch()
        {
            // StartSignal is bound to two commands, so this one dispatch runs StartCommand and
            // then KillAudioListenerCommand.
            injectionBinder.GetInstance<StartSignal>().Dispatch();
        }
    }
}
