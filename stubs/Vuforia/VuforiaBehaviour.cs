// Stand-in for Vuforia.VuforiaBehaviour and VuforiaRuntimeUtilities (Vuforia): the AR camera's
// component. On Start it inits and starts the camera and the object tracker, then raises AwakeEvent
// (initialised) and StartEvent (started); UpdateEvent follows each tracking change; on destroy it
// stops them.
using System;
using UnityEngine;

namespace Vuforia
{
    public class VuforiaBehaviour : MonoBehaviour
    {
        internal static VuforiaBehaviour live;

        public event Action AwakeEvent;
        public event Action StartEvent;
        public event Action UpdateEvent;

        private void Awake()
        {
            live = this;
        }

        private void Start()
        {
            CameraDevice.Instance.Init();
            CameraDevice.Instance.Start();
            TrackerManager.Instance.GetTracker<ObjectTracker>().Start();
            if (AwakeEvent != null)
            {
                AwakeEvent();
            }
            if (StartEvent != null)
            {
                StartEvent();
            }
        }

        private void OnDestroy()
        {
            if (live == this)
            {
                live = null;
                TrackerManager.Instance.GetTracker<ObjectTracker>().Stop();
                CameraDevice.Instance.Deinit();
            }
        }

        internal void TrackablesUpdated()
        {
            if (UpdateEvent != null)
            {
                UpdateEvent();
            }
        }
    }

    public static class VuforiaRuntimeUtilities
    {
        // Vuforia runs in the phone builds (Android, iOS).
        public static bool IsVuforiaEnabled()
        {
            return Application.isMobilePlatform;
        }
    }
}
