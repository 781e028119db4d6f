/*
 * Asks the server whether the injected book may be accessed on this device by posting the bookId
 * and the device ID. It then passes the server's numeric code and message to the injected OnResult
 * callback. The request is attached to the BookshelfRoot component on the context view.
 */
using System;
using UnityEngine;
using strange.extensions.command.impl;
using strange.extensions.context.api;
using Boomlagoon.JSON;
using Sylevia.Client.ARLibrary.Common;
using Sylevia.Client.ARLibrary.Common.Util;

namespace Sylevia.Client.ARLibrary.BookShelf
{
	public class CheckBookAuthorizationCommand:Command
	{
        [Inject(ContextKeys.CONTEXT_VIEW)]
        public GameObject contextView { get; set; }

		[Inject]
		public BookModel model{get;set;}

        [Inject]
        public Action<int,string> OnResult { get; set; }

        public override void Execute()
		{

            HttpParameter parameter = new HttpParameter();
            parameter.Add("bookId", model.bookId);
            parameter.Add("deviceId", Util.GetDeviceID());

            string url = GlobalDefinition.API_CHECK_BOOK_ACCESS_STATE;
            HttpRequest request = HttpRequestFactory.getHttpRequest();
            request.SetSuccessEvent(HTTP_CALLBACK_TAG_CHECK_BOOK_AUTHORIZATION_SUCCESS, OnRequestSuccess);
            request.SetFailedEvent(HTTP_CALLBACK_TAG_CHECK_BOOK_AUTHORIZATION_FAILED, OnRequestFailed);
            request.Request(url, HttpRequest.POST, parameter, contextView.GetComponent<BookshelfRoot>());
        }
        /// <summary>
        /// These tag strings are instance field initialisers, so they are set at construction,
        /// before Execute passes them to the request.
        /// </summary>
        private string HTTP_CALLBACK_TAG_CHECK_BOOK_AUTHORIZATION_SUCCESS = "HTTP_CALLBACK_TAG_CHECK_BOOK_AUTHORIZATION_SUCCESS";
        private string HTTP_CALLBACK_TAG_CHECK_BOOK_AUTHORIZATION_FAILED = "HTTP_CALLBACK_TAG_CHECK_BOOK_AUTHORIZATION_FAILED";

        private void OnRequestSuccess(string result)
        {
            JSONObject obj = JSONObject.Parse(result, false);
            int code = (int)obj.GetNumber("code");

            if (OnResult != null)
            {
                OnResult(code, obj.GetString("message"));
            }
        }

        private void OnRequestFailed(string result)
        {
            // -1 marks a transport failure, kept apart from the codes the server returns. The raw
            // failure text is passed on as the message.
            if (OnResult != null)
            {
                //请求授权时网络异常，
                //区分此种情况
                OnResult(-1, result);
            }
        }
	}
}
