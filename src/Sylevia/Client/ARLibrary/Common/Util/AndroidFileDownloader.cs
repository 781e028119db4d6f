/*
 * Android version of FileDownloader. It hands the download to the Java method downloadFile on the
 * current Unity activity. The native side reports back through NativeReceiver under the base
 * class's callback tags. Each setter therefore registers the handler with both the base class and
 * NativeReceiver, and the setters must be called before DownloadFile.
 */
using System;
using UnityEngine;

namespace Sylevia.Client.ARLibrary.Common.Util
{
    public class AndroidFileDownloader : FileDownloader
    {

        public override void SetOnSuccessEvent(string callbackTag, Action<string> OnSuccess)
        {
            base.SetOnSuccessEvent(callbackTag, OnSuccess);

            NativeReceiver.Instance.AddCallback(callbackTag, OnSuccess);
        }

        public override void SetOnFailedEvent(string callbackTag, Action<string> OnFailed)
        {
            base.SetOnFailedEvent(callbackTag, OnFailed);

            NativeReceiver.Instance.AddCallback(callbackTag, OnFailed);
        }

        public override void SetOnProgressEvent(string callbackTag, Action<string> OnProgress)
        {
            base.SetOnProgressEvent(callbackTag, OnProgress);

            NativeReceiver.Instance.AddCallback(callbackTag, OnProgress);
        }

        /// <summary>
        /// mb is not used here. The method returns as soon as the Java call returns, and results
        /// arrive later through NativeReceiver.
        /// </summary>
        public override void DownloadFile(string URL, string saveFile, MonoBehaviour mb = null)
        {
            // The using blocks release the Java class and activity references after the call.
            using (var obj = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                using (var jo = obj.GetStatic<AndroidJavaObject>("currentActivity"))
                {
                    jo.Call("downloadFile", URL, saveFile, ON_SUCCESS_CALLBACK_TAG, ON_FAILED_CALLBACK_TAG, ON_PROGRESS_CALLBACK_TAG);
                }
            }
        }
    }
}
