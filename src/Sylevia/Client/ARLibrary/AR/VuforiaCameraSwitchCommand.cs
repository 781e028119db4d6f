/*
 * Starts or stops the Vuforia camera device according to the injected openCamera flag. It checks
 * IsActive first, so a camera already in the requested state is left alone.
 */
using strange.extensions.command.impl;
using UnityEngine;
using Vuforia;

namespace Sylevia.Client.ARLibrary.AR
{
    public class VuforiaCameraSwitchCommand : Command
    {

        [Inject]
        public bool openCamera { get; set; }

        public override void Execute()
        {
            if (openCamera)
            {
                if (!CameraDevice.Instance.IsActive())
                {
                    CameraDevice.Instance.Start();
                }
            }
            else
            {
                if (CameraDevice.Instance.IsActive())
                {
                    CameraDevice.Instance.Stop();
                }
            }
        }
    }
}
