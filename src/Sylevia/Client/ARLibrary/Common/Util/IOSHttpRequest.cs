/*
 * Sends HTTP requests through IOSHandler, registering success and failure callbacks with
 * NativeReceiver.Instance under their tags and passing those tags with each request.
 */
using UnityEngine;
using AOT;

namespace Sylevia.Client.ARLibrary.Common.Util
{
	public class IOSHttpRequest : HttpRequest
	{
		public override void SetSuccessEvent(string callbackTag, System.Action<string> OnSuccess)
		{
			base.SetSuccessEvent(callbackTag, OnSuccess);
			NativeReceiver.Instance.AddCallback(callbackTag, OnSuccess);
		}
		
		public override void SetFailedEvent(string callbackTag, System.Action<string> OnFailed)
		{
			base.SetFailedEvent(callbackTag, OnFailed);
			NativeReceiver.Instance.AddCallback(callbackTag, OnFailed);
		}
		
		public override void Request(string URL, string method, HttpParameter parameters, MonoBehaviour mb = null)
		{
			// Without parameters an empty parameter string is sent. Both setters must run before
			// Request, or the tags passed along are null.
			if(parameters == null)
			{
				IOSHandler.NetRequestWithParams(
					method,
					URL, 
					"", 
					ON_SUCCESS_CALLBACK_TAG,
					ON_FAILED_CALLBACK_TAG
					);
				return;
			}
			
			IOSHandler.NetRequestWithParams(
				method,
				URL, 
				parameters.ParamString, 
				ON_SUCCESS_CALLBACK_TAG,
				ON_FAILED_CALLBACK_TAG
				);	
		}
	}
}
