/*
 * Starts the AR scene. It removes the frame-rate cap and starts Lua with the context view, its
 * ARRoot, the book location and the trial flag. It then wires the input controller so a single tap
 * triggers autofocus and the back button asks Lua first.
 */
using strange.extensions.command.impl;
using strange.extensions.context.api;
using UnityEngine;
using Sylevia.Client.ARLibrary.Common.Util;
using Sylevia.Client.ARLibrary.Manager;

namespace Sylevia.Client.ARLibrary.AR
{ 
    public class StartCommand : Command
    {

        [Inject(ContextKeys.CONTEXT_VIEW)]
        public GameObject contextView { get; set; }

        [Inject]
        public SwitchAutofocusSignal autoFocusSignal { get; set; }

        [Inject]
        public BackToShelfSignal back2Shelf { get; set; }

        public override void Execute()
        {
            // 帧率设置
            Application.targetFrameRate = -1;
            
            LuaManager.Instance.InitStart(new object[] { contextView, 
                contextView.GetComponent<ARRoot>(),
                ApplicationManager.Instance.readingBookLocation,
                ApplicationManager.Instance.isTrialReading });

            InputController.SingleTapped = OnScreenTapped;
            InputController.BackButtonTapped = OnBack;
        }

        private void OnScreenTapped()
        {
            autoFocusSignal.Dispatch(true);
        }

        private void OnBack()
        {
            // Lua decides first. Only when MainManager returns false as its first result does the
            // app go back to the shelf; true, null or an empty result leaves the scene as it is.
            object[] results = Util.CallLuaMethod("MainManager","OnAndroidBackButtonTapped");
            if (results != null && results.Length > 0)
            {
                if (!(bool)results[0])
                {
                    back2Shelf.Dispatch();
                }
            }
        }
    }
}
