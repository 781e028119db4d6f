/*
 * Initializes the injected UserPolicyView when the mediator registers, and does nothing on
 * removal.
 */
using strange.extensions.mediation.impl;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class UserPolicyMediator : Mediator
    {
        [Inject]
        public UserPolicyView view { get; set; }

        public override void OnRegister()
        {
            view.Init();
        }

        public override void OnRemove()
        {
        }
    }
}
