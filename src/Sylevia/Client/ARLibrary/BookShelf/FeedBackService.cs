/*
 * Posts user feedback to the server and reports the reply through one callback, reusing the
 * authorization code result type. request keeps the callback and a blank result model in fields.
 * OnSuccess swaps in the reply parsed by the same parser as the authorization check, while
 * OnFailed marks the blank model NET_WRONG. Both paths call the callback without a null check, so
 * the caller must pass one and read serverReturntype to tell the outcomes apart.
 */
using System;
using Sylevia.Client.ARLibrary.Common;
using UnityEngine;
using Sylevia.Client.ARLibrary.Common.Util;
using strange.extensions.context.api;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class FeedBackService:IFeedBackService
    {
		
        [Inject(ContextKeys.CONTEXT_VIEW)]
        public GameObject contextView { get; set; }

        /// <summary>
        /// Parameter names sent to the server; they match the FeedBackRequestModel property names.
        /// </summary>
        private string paramphoneNumber="phoneNumber";
        private string paramNametitle="title";
        private string paramNamecontent="content";

        private CheckBookAuthcodeResultModel resModel;
        private Action<CheckBookAuthcodeResultModel> OnResult;

        private string HTTP_REQUEST_CALLBACK_TAG_FEEDBACK_SUCCESS = "HTTP_REQUEST_CALLBACK_TAG_FEEDBACK_SUCCESS";
        private string HTTP_REQUEST_CALLBACK_TAG_FEEDBACK_FAILED = "HTTP_REQUEST_CALLBACK_TAG_FEEDBACK_FAILED";

        public void request(FeedBackRequestModel requestModel, Action<CheckBookAuthcodeResultModel> OnResult)
        {

            this.OnResult = OnResult;
            resModel = new CheckBookAuthcodeResultModel();
            HttpParameter parameter = new HttpParameter();

            HttpRequest httpRequest = HttpRequestFactory.getHttpRequest();

			parameter.Add(paramphoneNumber, requestModel.phoneNumber);
			parameter.Add(paramNametitle, requestModel.title);
            parameter.Add(paramNamecontent, requestModel.content);

            httpRequest.SetSuccessEvent(HTTP_REQUEST_CALLBACK_TAG_FEEDBACK_SUCCESS, OnSuccess);
            httpRequest.SetFailedEvent(HTTP_REQUEST_CALLBACK_TAG_FEEDBACK_FAILED, OnFailed);

            httpRequest.Request(GlobalDefinition.API_FEEDBACK, HttpRequest.POST, parameter, contextView.GetComponent<BookshelfRoot>());

        }

        private void OnSuccess(string msg)
        {
            resModel = NetworkDataParser.ParseServerVerifyResult(msg);
            OnResult(resModel);

        }

        private void OnFailed(string msg)
        {
			
            resModel.serverReturntype = GlobalDefinition.ServerReturnType.NET_WRONG;
            OnResult(resModel);
        }
    }
}
