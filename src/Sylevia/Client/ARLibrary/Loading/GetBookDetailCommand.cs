/*
 * Requests one book's detail from the server with a GET request whose query string carries bookId,
 * the platform name and the device ID. It passes the parsed BookDetailModel and a message to the
 * injected OnResult callback. If the request fails, the callback gets null and the generic
 * network-error hint instead of the raw failure text.
 */
using System;
using UnityEngine;
using Sylevia.Client.ARLibrary.BookShelf;
using Sylevia.Client.ARLibrary.Common;
using Sylevia.Client.ARLibrary.Common.Util;
using Sylevia.Client.ARLibrary.Main;
using Sylevia.Client.ARLibrary.Manager;
using Sylevia.Client.ARLibrary.Transmission;

namespace Sylevia.Client.ARLibrary.Loading
{
    public class GetBookDetailCommand: strange.extensions.command.impl.Command
    {
        [Inject(strange.extensions.context.api.ContextKeys.CONTEXT_VIEW)]
        public GameObject contextView { get; set; }

        [Inject]
        public string bookId { get; set; }

        [Inject]
        public Action<BookDetailModel, string> OnResult { get; set; }

        public override void Execute()
        {
            HttpRequest httpRequest = HttpRequestFactory.getHttpRequest();
            HttpParameter hp = new HttpParameter();
            hp.Add("bookId", bookId);
            hp.Add("platform", ApplicationManager.Instance.platformName);
            hp.Add("deviceId", Util.GetDeviceID());
            httpRequest.SetSuccessEvent("HTTP_CALLBACK_TAG_GET_BOOK_DETAIL_SUCCESS", OnSuccess);
            httpRequest.SetFailedEvent("HTTP_CALLBACK_TAG_GET_BOOK_DETAIL_FAILED", OnFailed);
            httpRequest.Request(GlobalDefinition.API_GET_BOOK_DETAIL + "?" + hp.ParamString, HttpRequest.GET, 
                null, contextView.GetComponent<LoadingRoot>());
        }

        void OnSuccess(string msg)
        {
            string errorMsg = "";
            // The parser reports problems through errorMsg; its model, null or not, is passed on
            // unchanged.
            BookDetailModel model = NetworkDataParser.ParseBookDetailData(msg, out errorMsg);
            OnResult(model, errorMsg);
        }

        void OnFailed(string msg)
        {
            OnResult(null, GlobalDefinition.HINT_NETWORK_ERROR);
        }
    }
}
