// Stand-in for Vuforia.TrackerManager and StateManager (Vuforia): the object tracker and the
// trackable behaviours of its data sets. SimulateMarker is the host's hook: the camera sees
// (found) or loses a printed page.
using System.Collections.Generic;

namespace Vuforia
{
    public class TrackerManager
    {
        private static readonly TrackerManager instance = new TrackerManager();
        private readonly ObjectTracker objectTracker = new ObjectTracker();
        private readonly StateManager stateManager;

        private TrackerManager()
        {
            stateManager = new StateManager(objectTracker);
        }

        public static TrackerManager Instance
        {
            get { return instance; }
        }

        public T GetTracker<T>() where T : Tracker
        {
            return objectTracker as T;
        }

        public StateManager GetStateManager()
        {
            return stateManager;
        }

        // When the camera is on, the object tracker runs and an active data set has an enabled
        // target of that name: sets it TRACKED (found) or NOT_FOUND, which calls its handlers on a
        // change, then raises the camera's UpdateEvent. Otherwise nothing happens and it returns false.
        public static bool SimulateMarker(string targetName, bool found)
        {
            ObjectTracker tracker = instance.objectTracker;
            if (!tracker.IsActive || !CameraDevice.Instance.IsActive())
            {
                return false;
            }
            foreach (DataSet dataSet in tracker.activeDataSets.ToArray())
            {
                foreach (TrackableBehaviour behaviour in dataSet.LiveBehaviours())
                {
                    if (behaviour.enabled && behaviour.TrackableName == targetName)
                    {
                        behaviour.SetStatus(found ? TrackableBehaviour.Status.TRACKED : TrackableBehaviour.Status.NOT_FOUND);
                        if (VuforiaBehaviour.live != null)
                        {
                            VuforiaBehaviour.live.TrackablesUpdated();
                        }
                        return true;
                    }
                }
            }
            return false;
        }
    }

    public class StateManager
    {
        private readonly ObjectTracker tracker;

        internal StateManager(ObjectTracker tracker)
        {
            this.tracker = tracker;
        }

        // The behaviours of every loaded data set, active or not.
        public IEnumerable<TrackableBehaviour> GetTrackableBehaviours()
        {
            List<TrackableBehaviour> list = new List<TrackableBehaviour>();
            foreach (DataSet dataSet in tracker.dataSets)
            {
                list.AddRange(dataSet.LiveBehaviours());
            }
            return list;
        }
    }
}
