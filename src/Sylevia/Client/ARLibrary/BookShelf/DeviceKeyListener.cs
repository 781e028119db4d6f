/*
 * Each frame, Escape (which Unity also reports for the Android back key) closes the top view
 * through ViewManager. When DestroyTopView returns false, the application quits.
 */
using UnityEngine;
using Sylevia.Client.ARLibrary.Manager;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class DeviceKeyListener : MonoBehaviour
    {
        private void Update()
        {
            if (Input.GetKeyDown(KeyCode.Escape))
            {
                if (!ViewManager.Instance.DestroyTopView(true))
                {
                    Application.Quit();
                }
            }
        }
    }
}
