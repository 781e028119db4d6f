/*
 * Connects the book-detail view to ShowBookDetailSignal so that each dispatch fills the view with
 * the given dialog model. It stops listening when the mediator is removed.
 */
using UnityEngine;
using UnityEngine.UI;
using Sylevia.Client.ARLibrary.Manager;
using Sylevia.Client.ARLibrary.Common;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class BookDetailMediator : strange.extensions.mediation.impl.Mediator
    {
        [Inject]
        public BookDetailView view { get; set; }

        [Inject]
        public ShowBookDetailSignal showBookDetailSignal { get; set; }

        public override void OnRegister()
        {
            // Subscribes before view.Init, so a dispatch that arrives during Init would reach Show
            // before the Text fields are looked up.
            showBookDetailSignal.AddListener(Show);
            view.Init();
        }

        public override void OnRemove()
        {
            showBookDetailSignal.RemoveListener(Show);
        }

        void Show(BookDetailDialogModel m)
        {
            view.Show(m);
        }
    }
}
