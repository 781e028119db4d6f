/*
 * Bridges Vuforia tracking events to Lua. Init stores a Lua table and two Lua callbacks, then
 * registers itself with the TrackableBehaviour on the same GameObject. Each state change counts as
 * found (DETECTED or TRACKED) or lost (any other status), and the matching callback is called with
 * the table and the trackable name. Helpers switch every trackable behaviour on or off and read
 * the image target size. OnDestroy disposes the callbacks and unregisters the handler.
 */
using LuaInterface;
using UnityEngine;
using Sylevia.Client.ARLibrary.Manager;
using Sylevia.Common;
using Trackable = Vuforia.Trackable;
using TrackableBehaviour = Vuforia.TrackableBehaviour;
using TrackerManager = Vuforia.TrackerManager;

namespace Sylevia.Client.ARLibrary.AR
{
    public class ARTrackableEventHandler : MonoBehaviour, Vuforia.ITrackableEventHandler
    {

        private TrackableBehaviour trackableBehaviour;

        private LuaFunction onTrackingFoundFunc;    // 识读时 触发函数
        private LuaFunction onTrackingLostFunc;     // 丢失识读 触发函数
        private LuaTable self;

        /// <summary>
        /// Init must run before any state change. If there is no TrackableBehaviour component,
        /// nothing is registered and this handler never receives events.
        /// </summary>
        public void Init(LuaTable self, LuaFunction foundFunc, LuaFunction lostFunc)
        {
            this.self = self;
            onTrackingFoundFunc = foundFunc;
            onTrackingLostFunc = lostFunc;
            trackableBehaviour = GetComponent<TrackableBehaviour>();
            if (trackableBehaviour)
            {
                trackableBehaviour.RegisterTrackableEventHandler(this);
            }
        }

        public void OnTrackableStateChanged(
            TrackableBehaviour.Status previousStatus,
            TrackableBehaviour.Status newStatus)
        {
            // Every status other than these two takes the lost path, even for a target that was
            // never found, so the lost callback can run without a found call before it.
            if (newStatus == TrackableBehaviour.Status.DETECTED ||
                newStatus == TrackableBehaviour.Status.TRACKED)
            {
                OnTrackingFound();
            }
            else
            {
                OnTrackingLost();
            }
        }

        private void OnTrackingFound()
        {
            if (onTrackingFoundFunc != null)
            {
                // The name is recorded before the Lua call, so the script can already read it. The
                // lost path does not clear it.
                ApplicationManager.Instance.CurrentTrackableName = trackableBehaviour.TrackableName;
                onTrackingFoundFunc.BeginPCall();
                // Arguments are pushed in order: the stored table as the self argument, then the
                // trackable name. PCall runs the function in protected mode between BeginPCall and
                // EndPCall.
                onTrackingFoundFunc.Push(self);
                onTrackingFoundFunc.Push(trackableBehaviour.TrackableName);
                onTrackingFoundFunc.PCall();
                onTrackingFoundFunc.EndPCall();
            }
        }

        private void OnTrackingLost()
        {
            if (onTrackingLostFunc != null)
            {
                onTrackingLostFunc.BeginPCall();
                onTrackingLostFunc.Push(self);
                onTrackingLostFunc.Push(trackableBehaviour.TrackableName);
                onTrackingLostFunc.PCall();
                onTrackingLostFunc.EndPCall();
            }
        }

        /// <summary>
        /// Acts on every trackable behaviour the state manager knows, not only the one this handler
        /// is attached to; EnableTrackableBehaviours does the same in reverse.
        /// </summary>
        public void DisableTrackableBehaviours()
        {
            var behaviours = TrackerManager.Instance.GetStateManager().GetTrackableBehaviours();
            foreach (var tb in behaviours)
            {
                tb.enabled = false;
            }
        }

        public void EnableTrackableBehaviours()
        {
            var behaviours = TrackerManager.Instance.GetStateManager().GetTrackableBehaviours();
            foreach (var tb in behaviours)
            {
                tb.enabled = true;
            }
        }

        public Vector2 GetImageTargetSize()
        {
            // The cast requires the trackable to be an image target; any other trackable type
            // throws InvalidCastException.
            return ((Vuforia.ImageTarget)trackableBehaviour.Trackable).GetSize();
        }

        void OnDestroy()
        {
            // The Lua function references are disposed and nulled. Unregistering afterwards stops
            // Vuforia from calling into a destroyed component.
            if (onTrackingLostFunc != null)
            {
                onTrackingLostFunc.Dispose();
                onTrackingLostFunc = null;
            }

            if (onTrackingFoundFunc != null)
            {
                onTrackingFoundFunc.Dispose();
                onTrackingFoundFunc = null;
            }

            if (trackableBehaviour != null)
            {
                trackableBehaviour.UnregisterTrackableEventHandler(this);
            }
        }
    }
}
