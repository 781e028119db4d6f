/*
 * Returns a new AndroidHttpRequest on every call, whatever the platform.
 */
using UnityEngine;

namespace Sylevia.Client.ARLibrary.Common.Util
{
    public class HttpRequestFactory
    {
         public static HttpRequest getHttpRequest ()
         {
             return new AndroidHttpRequest();
         }
    }

}
