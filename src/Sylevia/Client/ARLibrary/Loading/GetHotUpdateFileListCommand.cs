/*
 * Fetches a book's hot-update manifest with a GET request carrying platform and bookId. It parses
 * the reply into a HotUpdateFileModel and reports it, with a message, through the injected
 * OnResult callback. If the request fails, the callback gets null together with the raw failure
 * message. Both handlers skip the call when OnResult is null.
 */
using System;
using UnityEngine;
using Sylevia.Client.ARLibrary.Common;
using Sylevia.Client.ARLibrary.Common.Util;
using Sylevia.Client.ARLibrary.Main;
using Sylevia.Client.ARLibrary.Manager;
using Sylevia.Client.ARLibrary.Transmission;

namespace Sylevia.Client.ARLibrary.Loading
{
    public class GetHotUpdateFileListCommand : strange.extensions.command.impl.Command
    {
        [Inject(strange.extensions.context.api.ContextKeys.CONTEXT_VIEW)]
        public GameObject contextView { get; set; }

        [Inject]
        public string bookId { get; set; }

        [Inject]
        public Action<HotUpdateFileModel, string> OnResult { get; set; }

        public override void Execute()
        {
            HttpParameter hp = new HttpParameter();
            hp.Add("platform", ApplicationManager.Instance.platformName);
            hp.Add("bookId", bookId);

            HttpRequest httpRequest = HttpRequestFactory.getHttpRequest();
            httpRequest.SetSuccessEvent("HTTP_CALLBACK_TAG_GET_HOT_UPDATE_FILE_LIST_SUCCESS", OnRequestSuccess);
            httpRequest.SetFailedEvent("HTTP_CALLBACK_TAG_GET_HOT_UPDATE_FILE_LIST_FAILED", OnRequestFailed);
            httpRequest.Request(GlobalDefinition.API_CHECK_BOOK_RESOURCE_UPDATE + "?" + hp.ParamString, HttpRequest.GET, null, contextView.GetComponent<LoadingRoot>());
        }

        void OnRequestSuccess(string msg)
        {
            string message = "";
            // The parser's model, null or not, goes to OnResult together with the message the
            // parser set.
            HotUpdateFileModel model = NetworkDataParser.ParseHotUpdateFilePath(msg, out message);
            if (OnResult != null)
            {
                OnResult(model, message);
            }
        }

        void OnRequestFailed(string msg)
        {
            if (OnResult != null)
            {
                OnResult(null, msg);
            }
        }
    }
}
