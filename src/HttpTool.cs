/*
 * Lazily created singleton that sends blocking POST requests through UnityWebRequest and returns
 * the response body as text.
 */
using System;
using UnityEngine;
using UnityEngine.Networking;

/// <summary>
/// Http工具类
/// </summary>
public class HttpTool {

    private static HttpTool instance;

    private HttpTool() {

    }

    public static HttpTool Instatnce {
        get {
            if(instance == null) {
                instance = new HttpTool();                
            }
            return instance;
        }
    }

    /// <summary>
    /// POST请求
    /// </summary>
    /// <param name="url"></param>
    /// <returns></returns>
    public string RequestPOST(string url, WWWForm param) {        
        using (UnityWebRequest webRequest = UnityWebRequest.Post(url, param)) {
            webRequest.Send();
            // Spins on isDone, so the call returns only after the request finishes.
            while (!webRequest.isDone) {
            }
            // Only a network error throws, carrying the request's error text; any other completed
            // response, whatever its status, returns its body.
            if (!webRequest.isNetworkError) {
                return webRequest.downloadHandler.text;
            } else {
                throw new Exception(webRequest.error);                
            }

        }
    }

    public string RequestPOST(string url) {
        WWWForm form = new WWWForm();
        form.AddField("", "");
        return RequestPOST(url, form);
    }


}
