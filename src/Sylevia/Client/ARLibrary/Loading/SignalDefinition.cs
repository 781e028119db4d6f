/*
 * Declares loading-scene signals; UpdateProgressSignal passes a float progress value to its
 * listeners.
 */
using strange.extensions.signal.impl;
using UnityEngine;

namespace Sylevia.Client.ARLibrary.Loading
{
    public class StartSignal : Signal
    { }

    public class UpdateProgressSignal : Signal<float>
    { }

    public class StartDownloadSignal : Signal
    { }
}
