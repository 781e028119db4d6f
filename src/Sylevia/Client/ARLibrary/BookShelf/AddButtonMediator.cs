/*
 * Mediator for the shelf's add button. On each click it first removes the shelf novice guide. It
 * then loads the authorization-code view onto the shelf canvas through ViewManager and shows that
 * view's AuthorizationCodeView component.
 */
using UnityEngine;
using UnityEngine.UI;
using strange.extensions.mediation.impl;
using Sylevia.Client.ARLibrary.Manager;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class AddButtonMediator : Mediator
    {
        [Inject]
        public AddButtonView view { get; set; }

        public override void OnRegister()
        {
            // Set before Init. The view checks it for null at click time.
            view.onClick = OnAddButtonClicked;
            view.Init();
        }

        public override void OnRemove()
        {

        }

        private void OnAddButtonClicked()
        {
            NoviceGuideManager.Instance.DestroyShelfGuide();
            GameObject gameObject = ViewManager.Instance.LoadView(ViewManager.Instance.shelfCanvas, ViewManager.AUTHORIZATION_CODE);
            ViewManager.Instance.ShowView(gameObject.GetComponent<AuthorizationCodeView>());
        }
    }
}
