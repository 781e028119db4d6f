/*
 * Declares the strange signal types shared across the AR screens. Each is an empty subclass, and
 * its type argument is the payload that listeners receive, such as a bool for detail-panel
 * visibility or an object that is either a Color or a texture path for the camera background.
 */
using strange.extensions.signal.impl;
using Sylevia.Client.ARLibrary.Common;
using UnityEngine;

namespace Sylevia.Client.ARLibrary.AR
{
    public class StartSignal : Signal { }

    public class BackToShelfSignal : Signal { }

    /// <summary>
    /// Views also create ClickSignal directly as a per-instance field, so it is not only obtained
    /// by injection.
    /// </summary>
    public class ClickSignal : Signal { }

    public class InitARLibrarySignal : Signal<BookConfigModel> { }

    public class TrackingFoundSignal : Signal { }

    public class TrackingLostSignal : Signal { }

    public class LoadAugmentedDataSignal : Signal<TrackableModel> { }

    public class ZoomInAugmentedGOSignal : Signal<GameObject> { }

    public class ZoomInStateChangeSignal : Signal<GlobalDefinition.ZoomInState> { }

    public class DestroyAugmentedGOSignal : Signal { }

    public class EnterFreeStateSignal : Signal { }

    public class ShowCameraBgSignal : Signal<object> { }

    public class HideCameraBgSignal : Signal { }

    public class OnDetailStateChangedSignal : Signal<bool> { }

    public class LoadBookConfigDataSignal : Signal { }

    public class VuforiaCameraSwitchSignal : Signal<bool> { }

    public class SwitchAutofocusSignal : Signal<bool> { }

    public class ChangeAugmentedSignal : Signal<Introduction> { }

    public class CloseAugmentedGOSignal : Signal { }

    public class ScanIndicatorAnimSignal : Signal { }

    public class OnTrackingFoundSignal : Signal { }

    // ----向导显示辅助界面
    public class CallWizardSignal : Signal<string> { }

    // ----向导开始带动作
    public class ShowWizardSignal : Signal<string> { }

    public class ShowFindMarkersSignal : Signal { }
    
    public class DisplayErrorInfoSignal : Signal<string> { }
}
