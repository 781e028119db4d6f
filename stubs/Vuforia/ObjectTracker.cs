// Stand-in for Vuforia.Tracker and ObjectTracker (Vuforia): holds the data sets; only targets of
// active data sets are tracked, and only while the tracker runs. Stopping it, or deactivating a
// data set, reports the found targets as NOT_FOUND.
using System.Collections.Generic;
using UnityEngine;

namespace Vuforia
{
    public abstract class Tracker
    {
        public bool IsActive { get; protected set; }
    }

    public class ObjectTracker : Tracker
    {
        internal readonly List<DataSet> dataSets = new List<DataSet>();
        internal readonly List<DataSet> activeDataSets = new List<DataSet>();

        internal ObjectTracker()
        {
        }

        public bool Start()
        {
            IsActive = true;
            return true;
        }

        public void Stop()
        {
            if (IsActive)
            {
                IsActive = false;
                foreach (DataSet dataSet in activeDataSets.ToArray())
                {
                    LoseAll(dataSet);
                }
            }
        }

        public DataSet CreateDataSet()
        {
            DataSet dataSet = new DataSet();
            dataSets.Add(dataSet);
            return dataSet;
        }

        public bool ActivateDataSet(DataSet dataSet)
        {
            if (!dataSets.Contains(dataSet))
            {
                return false;
            }
            if (!activeDataSets.Contains(dataSet))
            {
                activeDataSets.Add(dataSet);
            }
            return true;
        }

        public bool DeactivateDataSet(DataSet dataSet)
        {
            if (!activeDataSets.Remove(dataSet))
            {
                return false;
            }
            LoseAll(dataSet);
            return true;
        }

        // An active data set cannot be destroyed; destroyTrackables also destroys the GameObjects.
        public bool DestroyDataSet(DataSet dataSet, bool destroyTrackables)
        {
            if (activeDataSets.Contains(dataSet) || !dataSets.Remove(dataSet))
            {
                return false;
            }
            if (destroyTrackables)
            {
                foreach (TrackableBehaviour behaviour in dataSet.LiveBehaviours())
                {
                    Object.Destroy(behaviour.gameObject);
                }
            }
            return true;
        }

        private static void LoseAll(DataSet dataSet)
        {
            foreach (TrackableBehaviour behaviour in dataSet.LiveBehaviours())
            {
                if (behaviour.IsFound)
                {
                    behaviour.SetStatus(TrackableBehaviour.Status.NOT_FOUND);
                }
            }
        }
    }
}
