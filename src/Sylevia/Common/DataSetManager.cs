using System.Collections.Generic;
using Vuforia;

namespace Sylevia.Common
{
    /// <summary>
    /// Keeps the Vuforia data sets the AR scene loaded from a book's folder: each is loaded from
    /// its XML on disk and activated in the object tracker; Release deactivates and destroys them
    /// with their trackable GameObjects.
    /// </summary>
    public class DataSetManager
    {
        private static DataSetManager _instance;
        private readonly List<DataSet> dataSets = new List<DataSet>();

        public static DataSetManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new DataSetManager();
                }
                return _instance;
            }
        }

        /// <summary>
        /// False when the file is missing or is not a data set.
        /// </summary>
        public bool LoadDataSetFromDisk(string path)
        {
            ObjectTracker tracker = TrackerManager.Instance.GetTracker<ObjectTracker>();
            if (!DataSet.Exists(path, VuforiaUnity.StorageType.STORAGE_ABSOLUTE))
            {
                return false;
            }
            DataSet dataSet = tracker.CreateDataSet();
            if (!dataSet.Load(path, VuforiaUnity.StorageType.STORAGE_ABSOLUTE))
            {
                tracker.DestroyDataSet(dataSet, false);
                return false;
            }
            // Vuforia changes the active data sets only while the tracker is stopped.
            bool running = tracker.IsActive;
            if (running)
            {
                tracker.Stop();
            }
            tracker.ActivateDataSet(dataSet);
            if (running)
            {
                tracker.Start();
            }
            dataSets.Add(dataSet);
            return true;
        }

        public void Release()
        {
            ObjectTracker tracker = TrackerManager.Instance.GetTracker<ObjectTracker>();
            foreach (DataSet dataSet in dataSets)
            {
                tracker.DeactivateDataSet(dataSet);
                tracker.DestroyDataSet(dataSet, true);
            }
            dataSets.Clear();
        }
    }
}
