/*
 * Submits a phone number and the verify code from a text message as an HTTP POST, and reports a
 * VerifyMessageCodeResultModel. request first stores both callbacks in fields. It then builds the
 * two parameters and registers success and failure handlers on a new HttpRequest. Success parses
 * the reply with NetworkDataParser and sets the status to OK. Failure builds a blank model marked
 * as unable to connect to the server. Because the callbacks live in fields, overlapping requests
 * all report to the last pair passed in.
 */
using System;
using UnityEngine;
using strange.extensions.context.api;
using Sylevia.Client.ARLibrary.Common;
using Sylevia.Client.ARLibrary.Common.Util;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class VerifyMessageCodeService : IVerifyMessageCodeService
    {
        /// <summary>
        /// Injected context root. Its BookshelfRoot component is handed to the request.
        /// </summary>
        [Inject(ContextKeys.CONTEXT_VIEW)]
        public GameObject contextView
        {
            get;
            set;
        }

        private Action<VerifyMessageCodeResultModel> OnSuccess;

        private Action<VerifyMessageCodeResultModel> OnFailed;

        VerifyMessageCodeResultModel relModel;

        public void request(SendVerifyCodeModel messageCodeModel, Action<VerifyMessageCodeResultModel> OnSuccess,
            Action<VerifyMessageCodeResultModel> OnFailed)
        {
            this.OnSuccess = OnSuccess;
            this.OnFailed = OnFailed;

            HttpParameter httpParameter = new HttpParameter();
            httpParameter.Add("phoneNumber", messageCodeModel.phoneNumber);
            httpParameter.Add("verifyCode", messageCodeModel.verifyCode);

            HttpRequest request = HttpRequestFactory.getHttpRequest();
            request.SetSuccessEvent("HTTP_CALLBACK_TAG_VERIFY_MESSAGE_CODE_SUCCESS",
                this.OnRequestSuccess);
            request.SetFailedEvent("HTTP_CALLBACK_TAG_VERIFY_MESSAGE_CODE_FAILED",
                this.OnRequestFailed);
            request.Request(GlobalDefinition.API_RECEIVE_VERIFY_CODE, HttpRequest.POST, httpParameter,
                contextView.GetComponent<BookshelfRoot>());
        }

        private void OnRequestSuccess(string result)
        {
            // The status the parser returns is always replaced with OK here, so callers must look
            // in the model's other fields for the server's verdict.
            relModel = NetworkDataParser.ParseVerifyMessageCodeResult(result);
            relModel.serverReturntype = GlobalDefinition.ServerReturnType.NET_STATUS_OK;
            OnSuccess(relModel);
        }


        private void OnRequestFailed(string result)
        {
            // Only the status is set on this model; its other fields keep their defaults.
            relModel = new VerifyMessageCodeResultModel();
            relModel.serverReturntype = GlobalDefinition.ServerReturnType.NET_STATUS_CANNOT_CONNET_SERVER;
            OnFailed(relModel);
        }
    }
}
