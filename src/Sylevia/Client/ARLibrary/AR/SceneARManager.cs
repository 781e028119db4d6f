using UnityEngine;
using Vuforia;

namespace Sylevia.Client.ARLibrary.AR
{
    /// <summary>
    /// State of the AR scene shared by its views, commands and the Lua side: the AR camera and
    /// whether augmented content is shown on a marker (AR) or on its own (FREE).
    /// </summary>
    public class SceneARManager
    {
        public enum AugmentedState
        {
            NONE,
            AR,
            FREE
        }

        private static SceneARManager _instance;
        private Camera arCamera;

        public static SceneARManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new SceneARManager();
                }
                return _instance;
            }
        }

        public AugmentedState augmentedState { get; set; }

        /// <summary>
        /// The camera beside the VuforiaBehaviour, found on first use.
        /// </summary>
        public Camera ARCamera
        {
            get
            {
                if (arCamera == null)
                {
                    arCamera = Object.FindObjectOfType<VuforiaBehaviour>().GetComponent<Camera>();
                }
                return arCamera;
            }
        }

        /// <summary>
        /// Forgets the camera and the state when the AR scene goes.
        /// </summary>
        public void Release()
        {
            arCamera = null;
            augmentedState = AugmentedState.NONE;
        }
    }
}
