/*
 * Asks the server whether a trial book may be used on a device, and reports the verdict through a
 * success or a failure callback. request keeps both callbacks and a blank result model in fields,
 * then POSTs the book and device details to the non-security-code endpoint. OnSuccess swaps in the
 * parsed reply, and OnFailed marks the blank model NET_WRONG. A second call to request before the
 * reply replaces the stored callbacks.
 */
using System;
using Sylevia.Client.ARLibrary.Common;
using UnityEngine;
using Sylevia.Client.ARLibrary.Common.Util;
using strange.extensions.context.api;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class CheckTrailBookAuthcodeService:ICheckTrailBookAuthcodeService
    {
        [Inject(ContextKeys.CONTEXT_VIEW)]
        public GameObject contextView { get; set; }

        private CheckTrialBookAuthcodeResultModel resultModel;
        private Action<CheckTrialBookAuthcodeResultModel> OnReturnSuccess;
        private Action<CheckTrialBookAuthcodeResultModel> OnReturnFailed;

        private string HTTP_CALLBACK_TAG_CHECK_TRAILBOOK_AUTHCODE_SUCCESS = "HTTP_CALLBACK_TAG_CHECK_TRAILBOOK_AUTHCODE_SUCCESS";
        private string HTTP_CALLBACK_TAG_CHECK_TRAILBOOK_AUTHCODE_FAILED = "HTTP_CALLBACK_TAG_CHECK_TRAILBOOK_AUTHCODE_FAILED";

        public void request(CheckTrialBookAuthcodeModel model, Action<CheckTrialBookAuthcodeResultModel> OnReturnSuccess, Action<CheckTrialBookAuthcodeResultModel> OnReturnFailed)
        {
           
            this.OnReturnSuccess = OnReturnSuccess;
            this.OnReturnFailed = OnReturnFailed;
            resultModel = new CheckTrialBookAuthcodeResultModel();

            HttpRequest httpRequest = HttpRequestFactory.getHttpRequest();

            HttpParameter parameter = new HttpParameter();
            parameter.Add("bookId",model.bookId);
            parameter.Add("deviceId", model.deviceId);
            // Unlike the full authorization check, no code is sent; only the book id, device id
            // and device name go to the server.
            parameter.Add("deviceName", model.deviceName);

            httpRequest.SetSuccessEvent(HTTP_CALLBACK_TAG_CHECK_TRAILBOOK_AUTHCODE_SUCCESS, OnSuccess);
            httpRequest.SetFailedEvent(HTTP_CALLBACK_TAG_CHECK_TRAILBOOK_AUTHCODE_FAILED, OnFailed);

            httpRequest.Request(GlobalDefinition.API_CHECK_NONSECURITY_CODE, HttpRequest.POST, parameter, contextView.GetComponent<BookshelfRoot>());

        }

        private void OnSuccess(string msg)
        { 
            resultModel = NetworkDataParser.ParseTrialServerVerifyResult(msg);		
            if (OnReturnSuccess != null)
            {
                OnReturnSuccess(resultModel);
            }

        }

        private void OnFailed(string msg)
        {
			
            // Only the status is set here, so a failure reaches the caller with the default code
            // and a null message.
            resultModel.serverReturntype = GlobalDefinition.ServerReturnType.NET_WRONG;
            if (OnReturnFailed != null)
            {
                OnReturnFailed(resultModel);
            }
        }
    }
}
