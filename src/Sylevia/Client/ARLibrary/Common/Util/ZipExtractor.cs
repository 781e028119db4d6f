/*
 * Abstract base for zip extraction. Each setter stores one callback with its tag for subclasses to
 * use, and a later call replaces the earlier one. The base ExtractZipFile does nothing, so
 * extraction happens only in a subclass that overrides it, and a callback never set stays null.
 */
using UnityEngine;
using System;

namespace Sylevia.Client.ARLibrary.Common.Util
{
    public abstract class ZipExtractor
    {
        protected Action<string> OnSuccess;
        protected Action<string> OnFailed;
        protected Action<string> OnProgress;

        protected string ON_SUCCESS_CALLBACK_TAG;
        protected string ON_FAILED_CALLBACK_TAG;
        protected string ON_PROGRESS_CALLBACK_TAG;

        public virtual void SetOnSuccessEvent(string callbackTag, Action<string> OnSuccess)
        {
            this.OnSuccess = OnSuccess;
            ON_SUCCESS_CALLBACK_TAG = callbackTag;
        }

        public virtual void SetOnFailedEvent(string callbackTag, Action<string> OnFailed)
        {
            this.OnFailed = OnFailed;
            ON_FAILED_CALLBACK_TAG = callbackTag;
        }

        public virtual void SetOnProgressEvent(string callbackTag, Action<string> OnProgress)
        {
            this.OnProgress = OnProgress;
            ON_PROGRESS_CALLBACK_TAG = callbackTag;
        }

        public virtual void ExtractZipFile(string zipFilePath, string destPath, MonoBehaviour mb = null)
        {
            
        }
    }
}
