/*
 * Initialises the alpha switch view on registration and destroys this game object when the
 * destroy-augmented signal fires; the listener is removed when the mediator is removed.
 */
using UnityEngine;

namespace Sylevia.Client.ARLibrary.AR
{
    public class AlphaSwitchMediator : strange.extensions.mediation.impl.Mediator
    {
        [Inject]
        public AlphaSwitchView view { get; set; }

        [Inject]
        public DestroyAugmentedGOSignal destroyAugmentedGOSignal { get; set; }

        public override void OnRegister()
        {
            destroyAugmentedGOSignal.AddListener(OnAugmentedClose);
            view.Init();
        }

        public override void OnRemove()
        {
            destroyAugmentedGOSignal.RemoveListener(OnAugmentedClose);
        }

        private void OnAugmentedClose()
        {
            Object.Destroy(this.gameObject);
        }
    }
}
