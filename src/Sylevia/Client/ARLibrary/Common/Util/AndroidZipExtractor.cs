/*
 * Android version of ZipExtractor. Extraction runs in the Java method extractZipFile on the
 * current Unity activity. Success, failure and progress come back through NativeReceiver, so each
 * setter registers its handler there as well as in the base class, and must be called before
 * ExtractZipFile.
 */
using System;
using UnityEngine;

namespace Sylevia.Client.ARLibrary.Common.Util
{
    public class AndroidZipExtractor : ZipExtractor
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
        /// The method returns once the Java call returns, not when extraction finishes. mb is not
        /// used.
        /// </summary>
        public override void ExtractZipFile(string zipFilePath, string destPath, MonoBehaviour mb = null)
        {
            using (var obj = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                using (var jo = obj.GetStatic<AndroidJavaObject>("currentActivity"))
                {
                    jo.Call("extractZipFile", zipFilePath, destPath, ON_SUCCESS_CALLBACK_TAG, ON_FAILED_CALLBACK_TAG, ON_PROGRESS_CALLBACK_TAG);
                }
            }   
        }

    }
}
