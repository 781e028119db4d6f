using System;
using UnityEngine;

namespace Sylevia.Client.ARLibrary.Common.Util
{
    /// <summary>
    /// Android version of HttpRequest. It sends the request through the Java method httpRequest on
    /// the current activity, and the reply comes back through NativeReceiver callbacks registered
    /// by the two setters.
    /// </summary>
    public class AndroidHttpRequest : HttpRequest
    {
        public override void SetSuccessEvent(string callbackTag, Action<string> OnSuccess)
        {
            base.SetSuccessEvent(callbackTag, OnSuccess);

            NativeReceiver.Instance.AddCallback(callbackTag, OnSuccess);
        }

        public override void SetFailedEvent(string callbackTag, Action<string> OnFailed)
        {
            base.SetFailedEvent(callbackTag, OnFailed);

            NativeReceiver.Instance.AddCallback(callbackTag, OnFailed);
        }

        public override void Request(string URL, string method, HttpParameter parameters, MonoBehaviour mb = null)
        {
            using (var obj = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                using (var jo = obj.GetStatic<AndroidJavaObject>("currentActivity"))
                {
                    // When parameters is null, an empty string is sent instead of JSON. mb is not
                    // used.
                    jo.Call("httpRequest", URL, method, parameters != null ? parameters.ToJSONString() : "", ON_SUCCESS_CALLBACK_TAG, ON_FAILED_CALLBACK_TAG);
                }
            }
        }
    }
}
