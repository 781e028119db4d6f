/*
 * iOS downloader that keeps each callback in the base fields and also registers it with
 * NativeReceiver.Instance under its tag. DownloadFile has an empty body, so this class registers
 * callbacks but starts no download.
 */
using System;
using UnityEngine;

namespace Sylevia.Client.ARLibrary.Common.Util
{
    public class IOSFileDownloader : FileDownloader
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
        /// Empty, so URL, saveFile and mb are ignored and nothing is triggered from here.
        /// </summary>
        public override void DownloadFile(string URL, string saveFile, MonoBehaviour mb = null)
        {
        }
    }
}
