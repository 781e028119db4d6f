/*
 * Resets the AR view after tracking is lost. It marks the scene's augmented state as NONE, then
 * dispatches signals in turn to start the camera, destroy the augmented content, hide the camera
 * background, trigger autofocus and restart the scan indicator animation.
 */
using strange.extensions.command.impl;

namespace Sylevia.Client.ARLibrary.AR
{
    /// <summary>
    /// 触发Tracker丢失时,命令COmmand
    /// </summary>
    public class CloseAugmentedGOCommand : Command
    {
        [Inject]
        public VuforiaCameraSwitchSignal openCameraSignal { get; set; }

        [Inject]
        public DestroyAugmentedGOSignal destroyAugmentedGOSignal { get; set; }

        [Inject]
        public HideCameraBgSignal hideCameraBgSignal { get; set; }

        [Inject]
        public SwitchAutofocusSignal registAutofocusSignal { get; set; }

        [Inject]
        public ScanIndicatorAnimSignal scanIndicatorAnimSignal { get; set; }

        public override void Execute()
        {
            // The state is reset before the signals go out, so commands reacting to them already
            // see NONE.
            SceneARManager.Instance.augmentedState = SceneARManager.AugmentedState.NONE;
            openCameraSignal.Dispatch(true);                   // VuforiaCameraSwitchCommand -> 开启相机
            destroyAugmentedGOSignal.Dispatch();               // DestroyAugmentedGOCommand -> 销毁增强显示内容
            hideCameraBgSignal.Dispatch();                    // 关闭相机背景
            registAutofocusSignal.Dispatch(true);        // SwitchAutofocusCommand -> 开启自动对焦
            scanIndicatorAnimSignal.Dispatch();                // StartScanIndicatorAnimCommand -> 开始播放上下扫描框动画
        }
    }
}
