/*
 * Connects ShowHintDialogSignal to the wait dialog, so each dispatched string is shown as the hint
 * text. The listener is removed with the mediator, so the signal no longer calls into the removed
 * view.
 */
using strange.extensions.mediation.impl;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class WaitDialogMediator : Mediator
    {
        [Inject]
        public WaitDialogView view { get; set; }

        [Inject]
        public ShowHintDialogSignal showHintDialogSignal { get; set; }

        public override void OnRegister()
        {
            showHintDialogSignal.AddListener(Show);
            view.Init();
        }

        public override void OnRemove()
        {
            showHintDialogSignal.RemoveListener(Show);
        }

        private void Show(string text)
        {
            view.Show(text);
        }
    }
}
