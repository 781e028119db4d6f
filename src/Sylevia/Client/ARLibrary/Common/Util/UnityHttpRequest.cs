/*
 * Runs a GET or POST through UnityWebRequest inside a coroutine on the given MonoBehaviour. The
 * outcome is reported through the inherited OnSuccess and OnFailed callbacks: success passes the
 * response body text, and a network error passes the error message.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Networking;

namespace Sylevia.Client.ARLibrary.Common.Util
{
    public class UnityHttpRequest : HttpRequest
    {
        /// <summary>
        /// mb is dereferenced, so a MonoBehaviour must always be passed. A method other than GET or
        /// POST starts nothing and raises neither callback.
        /// </summary>
        public override void Request(string URL, string method, HttpParameter parameters,
                                        MonoBehaviour mb = null)
        {
            if (HttpRequest.GET.Equals(method))
            {
                mb.StartCoroutine(GETRequest(URL));
            }
            else if (HttpRequest.POST.Equals(method))
            {
                mb.StartCoroutine(POSTRequest(URL, parameters));
            }
        }

        IEnumerator GETRequest(string URL)
        {
            using (UnityWebRequest webRequest = UnityWebRequest.Get(URL))
            {
                yield return webRequest.Send();
                // isNetworkError covers transport failures only. An HTTP error status therefore
                // still goes to OnSuccess, with whatever body came back.
                if (!webRequest.isNetworkError)
                {
                    if (OnSuccess != null)
                    {
                        OnSuccess(webRequest.downloadHandler.text);
                    }
                }
                else
                {
                    if (OnFailed != null)
                    {
                        OnFailed(webRequest.error);
                    }
                }
            }
        }

        IEnumerator POSTRequest(string URL, HttpParameter parameters)
        {
            WWWForm wForm = new WWWForm();
            // Every parameter becomes a form field, so parameters must not be null.
            foreach (KeyValuePair<string, string> param in parameters.parameters)
            {
                wForm.AddField(param.Key, param.Value);
            }
            using (UnityWebRequest webRequest = UnityWebRequest.Post(URL, wForm))
            {
                yield return webRequest.Send();
                if (!webRequest.isNetworkError)
                {
                    if (OnSuccess != null)
                    {
                        OnSuccess(webRequest.downloadHandler.text);
                    }
                }
                else
                {
                    if (OnFailed != null)
                    {
                        OnFailed(webRequest.error);
                    }
                }
            }
        }
    }
}
