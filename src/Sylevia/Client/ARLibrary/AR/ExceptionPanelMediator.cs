/*
 * Forwards each message carried by the display-error signal to the exception panel view, which
 * shows and appends it; the listener is added before the view is initialised.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Sylevia.Client.ARLibrary.Common.Util;
using strange.extensions.mediation.impl;

namespace Sylevia.Client.ARLibrary.AR
{
    public class ExceptionPanelMediator : Mediator
    {
        [Inject]
        public ExceptionPanelView view { get; set; }

        [Inject]
        public DisplayErrorInfoSignal displayErrorInfoSignal { get; set; }

        public override void OnRegister()
        {
            displayErrorInfoSignal.AddListener(Display);
            view.Init();
        }

        public override void OnRemove()
        {
            displayErrorInfoSignal.RemoveListener(Display);
        }

        private void Display(string msg)
        {
            view.Display(msg);
        }
    }
}
