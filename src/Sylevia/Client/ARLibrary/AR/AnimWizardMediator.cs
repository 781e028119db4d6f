/*
 * Shows the animated wizard view when the show-wizard signal carries the name matching
 * GlobalDefinition.WIZARD_ANIM_CONTROL_NAME; other names are ignored.
 */
using Sylevia.Client.ARLibrary.Common;
using strange.extensions.mediation.impl;

namespace Sylevia.Client.ARLibrary.AR
{
    public class AnimWizardMediator : Mediator
    {
        [Inject]
        public AnimWizardView view { get; set; }

        [Inject]
        public ShowWizardSignal showWizardSignal { get; set; }

        public override void OnRegister()
        {
            showWizardSignal.AddListener(ShowWizard);
            view.Init();
        }

        public override void OnRemove()
        {
            showWizardSignal.RemoveListener(ShowWizard);
        }

        private void ShowWizard(string name)
        {
            // Equals is called on the constant rather than on the argument, so a null name
            // compares as false instead of throwing.
            if (GlobalDefinition.WIZARD_ANIM_CONTROL_NAME.Equals(name))
            {
                view.Show();
            }
        }
    }
}
