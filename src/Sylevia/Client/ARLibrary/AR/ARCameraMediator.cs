/*
 * Wires the AR camera view to the show and hide background signals, initialises the view on
 * registration, and then asks for the book configuration to be loaded.
 */
using UnityEngine;

namespace Sylevia.Client.ARLibrary.AR
{
    public class ARCameraMediator : strange.extensions.mediation.impl.Mediator
    {
        [Inject]
        public ARCameraView view { get; set; }

        [Inject]
        public LoadBookConfigDataSignal loadBookConfigDataSignal { get; set; }

        [Inject]
        public ShowCameraBgSignal showCameraBgSignal { get; set; }

        [Inject]
        public HideCameraBgSignal hideCameraBgSignal { get; set; }

        public override void OnRegister()
        {
            hideCameraBgSignal.AddListener(HideCameraBg);
            showCameraBgSignal.AddListener(ShowCameraBg);
            view.Init();
            // The dispatch comes after Init, so any background request sent in response finds the
            // mask fields already set.
            loadBookConfigDataSignal.Dispatch();
        }

        public override void OnRemove()
        {
            hideCameraBgSignal.RemoveListener(HideCameraBg);
            showCameraBgSignal.RemoveListener(ShowCameraBg);
        }

        private void ShowCameraBg(object bgColor)
        {
            // A Color tints the mask; any other value is cast to a texture path string, so a value
            // of another type throws at the cast.
            if (bgColor is Color)
            {
                view.ShowBgMask((Color)bgColor);
            }
            else
            {
                view.ShowBgMask((string)bgColor);
            }
        }

        private void HideCameraBg()
        {
            view.HideBgMask();
        }
    }
}
