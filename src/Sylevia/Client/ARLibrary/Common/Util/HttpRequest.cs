/*
 * Abstract base for platform HTTP requests. It keeps success and failure callbacks with the tag
 * strings that subclasses hand to native code, and Request does nothing unless overridden. POST
 * and GET are the method strings passed to Request.
 */
using UnityEngine;
using System;

namespace Sylevia.Client.ARLibrary.Common.Util
{
	public abstract class HttpRequest
	{
		public static string POST = "POST";
		public static string GET = "GET";
		
		protected Action<string> OnSuccess;
		protected Action<string> OnFailed;
		
		protected string ON_SUCCESS_CALLBACK_TAG;
		protected string ON_FAILED_CALLBACK_TAG;
		
		public virtual void SetSuccessEvent(string callbackTag, Action<string> OnSuccess)
		{
			this.OnSuccess = OnSuccess;
			ON_SUCCESS_CALLBACK_TAG = callbackTag;
		}
		
		public virtual void SetFailedEvent(string callbackTag, Action<string> OnFailed)
		{
			this.OnFailed = OnFailed;
			ON_FAILED_CALLBACK_TAG = callbackTag;

		}
		
		public virtual void Request(string URL, string method, HttpParameter parameters, MonoBehaviour mb = null)
		{
			
		}
	}
}
