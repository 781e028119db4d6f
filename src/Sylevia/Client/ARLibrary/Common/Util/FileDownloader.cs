/*
 * Abstract base for platform file downloaders. Each setter stores a callback together with the tag
 * string that subclasses use to register it, and DownloadFile does nothing until a subclass
 * overrides it.
 */
using UnityEngine;
using System;

namespace Sylevia.Client.ARLibrary.Common.Util
{
	public abstract class FileDownloader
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
		
		
		public virtual void SetOnFailedEvent(string callbackTag, Action<string>  OnFailed)
		{
			this.OnFailed = OnFailed;
			ON_FAILED_CALLBACK_TAG = callbackTag;

		}
		
		public virtual void SetOnProgressEvent(string callbackTag, Action<string> OnProgress)
		{
			this.OnProgress = OnProgress;
			ON_PROGRESS_CALLBACK_TAG = callbackTag;
		}
		
		/// <summary>
		/// The base body is empty, so a subclass that does not override this starts no download.
		/// </summary>
		public virtual void DownloadFile(string URL, string saveFile, MonoBehaviour mb = null)
		{
			
		}

	}
}
