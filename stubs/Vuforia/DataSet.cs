// Stand-in for Vuforia.DataSet and VuforiaUnity.StorageType (Vuforia): a data set loaded from its
// XML (<QCARConfig><Tracking><ImageTarget name="..." size="w h"/>...); each image target gets a
// GameObject of that name carrying an ImageTargetBehaviour.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using UnityEngine;

namespace Vuforia
{
    public static class VuforiaUnity
    {
        public enum StorageType
        {
            STORAGE_APP,
            STORAGE_APPRESOURCE,
            STORAGE_ABSOLUTE
        }
    }

    public class DataSet
    {
        internal readonly List<TrackableBehaviour> behaviours = new List<TrackableBehaviour>();
        private readonly List<Trackable> trackables = new List<Trackable>();

        internal DataSet()
        {
        }

        public string Path { get; private set; }

        public static bool Exists(string path, VuforiaUnity.StorageType storageType)
        {
            return File.Exists(FullPath(path, storageType));
        }

        // A data set loads once; a missing or malformed XML fails.
        public bool Load(string path, VuforiaUnity.StorageType storageType)
        {
            // Only the XML is read here; Vuforia also needs the matching .dat file beside it and
            // fails to load without one.
            string file = FullPath(path, storageType);
            if (Path != null || !File.Exists(file))
            {
                return false;
            }
            XDocument doc;
            try
            {
                doc = XDocument.Load(file);
            }
            catch (XmlException)
            {
                return false;
            }
            if (doc.Root.Name.LocalName != "QCARConfig")
            {
                return false;
            }
            foreach (XElement e in doc.Root.Descendants("ImageTarget"))
            {
                string name = (string)e.Attribute("name");
                string[] size = ((string)e.Attribute("size") ?? "0 0").Split(new char[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries);
                ImageTarget target = new ImageTarget(name, new Vector2(
                    float.Parse(size[0], CultureInfo.InvariantCulture), float.Parse(size[1], CultureInfo.InvariantCulture)));
                ImageTargetBehaviour behaviour = new GameObject(name).AddComponent<ImageTargetBehaviour>();
                behaviour.Trackable = target;
                trackables.Add(target);
                behaviours.Add(behaviour);
            }
            Path = file;
            return true;
        }

        // The behaviours whose GameObjects still exist.
        internal List<TrackableBehaviour> LiveBehaviours()
        {
            return behaviours.FindAll(b => b != null);
        }

        private static string FullPath(string path, VuforiaUnity.StorageType storageType)
        {
            if (storageType == VuforiaUnity.StorageType.STORAGE_APPRESOURCE)
            {
                return System.IO.Path.Combine(Application.streamingAssetsPath, path);
            }
            if (storageType == VuforiaUnity.StorageType.STORAGE_APP)
            {
                return System.IO.Path.Combine(Application.persistentDataPath, path);
            }
            return path;
        }
    }
}
