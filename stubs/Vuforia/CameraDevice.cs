// Stand-in for Vuforia.CameraDevice (Vuforia): the phone's camera; VuforiaBehaviour inits and starts
// it. Its state (IsActive, CurrentFocusMode) is readable.
namespace Vuforia
{
    public class CameraDevice
    {
        public enum FocusMode
        {
            FOCUS_MODE_NORMAL,
            FOCUS_MODE_TRIGGERAUTO,
            FOCUS_MODE_CONTINUOUSAUTO
        }

        private static readonly CameraDevice instance = new CameraDevice();
        private bool initialized;
        private bool active;

        public static CameraDevice Instance
        {
            get { return instance; }
        }

        internal FocusMode CurrentFocusMode { get; private set; }

        public bool Init()
        {
            initialized = true;
            CurrentFocusMode = FocusMode.FOCUS_MODE_NORMAL;
            return true;
        }

        public bool Deinit()
        {
            Stop();
            initialized = false;
            return true;
        }

        public bool Start()
        {
            if (!initialized)
            {
                return false;
            }
            active = true;
            return true;
        }

        public bool Stop()
        {
            if (!active)
            {
                return false;
            }
            active = false;
            return true;
        }

        public bool IsActive()
        {
            return active;
        }

        /// <summary>
        /// Any mode is accepted after Init, whereas a real device returns false for a mode it does
        /// not support.
        /// </summary>
        public bool SetFocusMode(FocusMode mode)
        {
            if (!initialized)
            {
                return false;
            }
            CurrentFocusMode = mode;
            return true;
        }
    }
}
