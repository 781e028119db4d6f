/*
 * Posts a book's authorization code and device details to the server and reports the verdict
 * through one of two callbacks. request stores both callbacks and a fresh result model in fields,
 * builds the parameters, and registers OnSuccess and OnFailed on the HTTP request under fixed
 * tags. When a reply arrives, OnSuccess replaces the model with the parsed one. On a network
 * failure, OnFailed marks the stored model NET_WRONG instead. Because this state lives in fields,
 * calling request again before the first reply replaces the first call's callbacks.
 */
using System;
using Sylevia.Client.ARLibrary.Common;
using UnityEngine;
using Sylevia.Client.ARLibrary.Common.Util;
using strange.extensions.context.api;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class CheckBookAuthcodeService:ICheckBookAuthcodeService
    {
        [Inject(ContextKeys.CONTEXT_VIEW)]
        public GameObject contextView { get; set; }

        private CheckBookAuthcodeResultModel resultModel;
        private Action<CheckBookAuthcodeResultModel> OnReturnSuccess;
        private Action<CheckBookAuthcodeResultModel> OnReturnFailed;

        private string HTTP_CALLBACK_TAG_CHECK_BOOK_AUTHCODE_SUCCESS = "HTTP_CALLBACK_TAG_CHECK_BOOK_AUTHCODE_SUCCESS";
        private string HTTP_CALLBACK_TAG_CHECK_BOOK_AUTHCODE_FAILED = "HTTP_CALLBACK_TAG_CHECK_BOOK_AUTHCODE_FAILED";

        public void request(CheckBookAuthcodeModel model, Action<CheckBookAuthcodeResultModel> OnReturnSuccess, Action<CheckBookAuthcodeResultModel> OnReturnFailed)
        {
           
            this.OnReturnSuccess = OnReturnSuccess;
            this.OnReturnFailed = OnReturnFailed;
            resultModel = new CheckBookAuthcodeResultModel();

            HttpRequest httpRequest = HttpRequestFactory.getHttpRequest();

            HttpParameter parameter = new HttpParameter();
            parameter.Add("bookId",model.bookId);
            parameter.Add("authCode", model.authcode);
            parameter.Add("deviceId", model.deviceId);
            // The server receives the device name as the value of the platform parameter.
            parameter.Add("platform", model.deviceName);

            httpRequest.SetSuccessEvent(HTTP_CALLBACK_TAG_CHECK_BOOK_AUTHCODE_SUCCESS, OnSuccess);
            httpRequest.SetFailedEvent(HTTP_CALLBACK_TAG_CHECK_BOOK_AUTHCODE_FAILED, OnFailed);

            httpRequest.Request(GlobalDefinition.API_CHECK_SECURITY_CODE, HttpRequest.POST, parameter, contextView.GetComponent<BookshelfRoot>());

        }

        private void OnSuccess(string msg)
        { 
            resultModel = NetworkDataParser.ParseServerVerifyResult(msg);		
            if (OnReturnSuccess != null)
            {
                OnReturnSuccess(resultModel);
            }

        }

        private void OnFailed(string msg)
        {
            // This is the blank model made in request, so only its status is set; code and message
            // keep their default values.
            resultModel.serverReturntype = GlobalDefinition.ServerReturnType.NET_WRONG;
            if (OnReturnFailed != null)
            {
                OnReturnFailed(resultModel);
            }

        }
    }
}
