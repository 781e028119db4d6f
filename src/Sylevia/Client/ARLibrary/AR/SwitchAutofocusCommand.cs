/*
 * Runs a one-shot autofocus. It sets the Vuforia camera to trigger-auto focus, then uses a
 * coroutine on the ARRoot to switch back to continuous autofocus after 1.5 seconds.
 */
using System.Collections;
using UnityEngine;
using Vuforia;
using strange.extensions.command.impl;
using strange.extensions.context.api;

namespace Sylevia.Client.ARLibrary.AR
{
    /// <summary>
    /// 切换相机焦距:
    /// 1. 点击屏幕自动对焦 SetFocusMode(FocusMode.FOCUS_MODE_TRIGGERAUTO)
    /// </summary>
    public class SwitchAutofocusCommand : Command
    {

        [Inject]
        public bool triggerAutofocus { get; set; }

        [Inject(ContextKeys.CONTEXT_VIEW)]
        public GameObject contextView { get; set; }

        public override void Execute()
        {
            TriggerAutofocusEvent();
        }

        private void OnScreenTapped()
        {
            TriggerAutofocusEvent();
        }

        private void TriggerAutofocusEvent()
        {
            CameraDevice.Instance.SetFocusMode(CameraDevice.FocusMode.FOCUS_MODE_TRIGGERAUTO);
            // The coroutine runs on the ARRoot component because a command is not a MonoBehaviour.
            // It stops if that component is destroyed or its GameObject is deactivated.
            contextView.GetComponent<ARRoot>().StartCoroutine(RestoreOriginalFocusMode());
        }

        private IEnumerator RestoreOriginalFocusMode()
        {
            // Several taps within 1.5 s each start their own coroutine, so continuous mode returns
            // 1.5 s after each tap.
            yield return new WaitForSeconds(1.5f);
            CameraDevice.Instance.SetFocusMode(CameraDevice.FocusMode.FOCUS_MODE_CONTINUOUSAUTO);
        }
    }
}
