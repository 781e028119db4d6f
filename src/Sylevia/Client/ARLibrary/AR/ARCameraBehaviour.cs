/*
 * Bridges the lifecycle events of the VuforiaBehaviour on the same object to Lua functions. Awake
 * subscribes to its awake, start and update events. Each handler calls the Lua callback registered
 * for that event, passing the stored self value. The awake and start callbacks run at most once.
 * The update callback repeats until the object is destroyed, and then all three subscriptions are
 * removed.
 */
using LuaInterface;
using Vuforia;

namespace Sylevia.Client.ARLibrary.AR
{
    public class ARCameraBehaviour : UnityEngine.MonoBehaviour
    {
        private VuforiaBehaviour vuforiaBehaviour;
        private LuaFunction onVuforiaStartedFunc;
        private LuaFunction onVuforiaInitedFunc;
        private LuaFunction onTrackablesUpdatedFunc;

        /// <summary>
        /// All three callbacks share this value, and each Register method overwrites it, so the
        /// last registration decides the argument every callback receives.
        /// </summary>
        private object self;

        private void Awake()
        {
            vuforiaBehaviour = transform.GetComponent<VuforiaBehaviour>();
            vuforiaBehaviour.AwakeEvent += OnVuforiaInited;
            vuforiaBehaviour.StartEvent += OnVuforiaStarted;
            vuforiaBehaviour.UpdateEvent += OnTrackablesUpdated;
        }

        public void RegisterVuforiaStartedCallback(LuaFunction callback, object self)
        {
            onVuforiaStartedFunc = callback;
            this.self = self;
        }

        public void RegisterVuforiaInitializedCallback(LuaFunction callback, object self)
        {
            onVuforiaInitedFunc = callback;
            this.self = self;
        }

        public void RegisterTrackablesUpdatedCallback(LuaFunction callback, object self)
        {
            onTrackablesUpdatedFunc = callback;
            this.self = self;
        }

        private void OnVuforiaStarted()
        {
            // This is a one-shot call: after it runs, the function is disposed and cleared, so a
            // later start event does nothing unless a new callback is registered.
            if (onVuforiaStartedFunc != null)
            {
                onVuforiaStartedFunc.Call<object>(self);
                onVuforiaStartedFunc.Dispose();
                onVuforiaStartedFunc = null;
            }
        }

        private void OnVuforiaInited()
        {
            if (onVuforiaInitedFunc != null)
            {
                onVuforiaInitedFunc.Call<object>(self);
                onVuforiaInitedFunc.Dispose();
                onVuforiaInitedFunc = null;
            }
        }

        private void OnTrackablesUpdated()
        {
            if (onTrackablesUpdatedFunc != null)
            {
                // The function is not cleared after calling, so it runs on every update event;
                // self is pushed as the only argument before the protected call.
                onTrackablesUpdatedFunc.BeginPCall();
                onTrackablesUpdatedFunc.Push(self);
                onTrackablesUpdatedFunc.PCall();
                onTrackablesUpdatedFunc.EndPCall();
            }
        }

        private void OnDestroy()
        {
            vuforiaBehaviour.AwakeEvent -= OnVuforiaInited;
            vuforiaBehaviour.StartEvent -= OnVuforiaStarted;
            vuforiaBehaviour.UpdateEvent -= OnTrackablesUpdated;

            if (onTrackablesUpdatedFunc != null)
            {
                onTrackablesUpdatedFunc.Dispose();
                onTrackablesUpdatedFunc = null;
            }
        }
    }
}
