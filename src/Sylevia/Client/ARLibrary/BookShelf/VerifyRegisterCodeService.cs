/*
 * Verifies a registration code by posting the phone number and verify code, and reports a
 * RegisterVerifyCodeResultModel. It takes the same SendVerifyCodeModel as the message-code check
 * but calls a different API and parser. request saves the callbacks in fields before issuing the
 * HttpRequest. Success parses the reply and stamps it OK. Failure returns an empty model stamped
 * as unable to connect. A request made while another is pending replaces the callbacks both
 * replies will use.
 */
using System;
using UnityEngine;
using strange.extensions.context.api;
using Sylevia.Client.ARLibrary.Common;
using Sylevia.Client.ARLibrary.Common.Util;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class VerifyRegisterCodeService : IVerifyRegisterCodeService
    {
        /// <summary>
        /// Injected context root. BookshelfRoot is looked up on it for each request.
        /// </summary>
        [Inject(ContextKeys.CONTEXT_VIEW)]
        public GameObject contextView
        {
            get;
            set;
        }

        private Action<RegisterVerifyCodeResultModel> OnSuccess;
        private Action<RegisterVerifyCodeResultModel> OnFailed;

        RegisterVerifyCodeResultModel relModel;

        public void request(SendVerifyCodeModel sendVerifyCodeModel, Action<RegisterVerifyCodeResultModel> OnSuccess,
            Action<RegisterVerifyCodeResultModel> OnFailed)
        {
            this.OnSuccess = OnSuccess;
            this.OnFailed = OnFailed;

            HttpParameter httpParameter = new HttpParameter();
            httpParameter.Add("phoneNumber", sendVerifyCodeModel.phoneNumber);
            httpParameter.Add("verifyCode", sendVerifyCodeModel.verifyCode);

            HttpRequest request = HttpRequestFactory.getHttpRequest();
            request.SetSuccessEvent("HTTP_CALLBACK_TAG_VERIFY_REGISTER_CODE_SUCCESS",
                this.OnRequestSuccess);
            request.SetFailedEvent("HTTP_CALLBACK_TAG_VERIFY_REGISTER_CODE_FAILED",
                this.OnRequestFailed);
            request.Request(GlobalDefinition.API_VERIFY_REGISTER_AUTH_CODE, HttpRequest.POST, httpParameter,
                contextView.GetComponent<BookshelfRoot>());
        }

        private void OnRequestSuccess(string msg)
        {
            // The parsed model's status is overwritten with OK whatever the reply contained.
            relModel = NetworkDataParser.ParseVerifyRegisterCodeResult(msg);
            relModel.serverReturntype = GlobalDefinition.ServerReturnType.NET_STATUS_OK;
            OnSuccess(relModel);
        }


        private void OnRequestFailed(string msg)
        {
            // Neither callback is checked for null, so both must be provided.
            relModel = new RegisterVerifyCodeResultModel();
            relModel.serverReturntype = GlobalDefinition.ServerReturnType.NET_STATUS_CANNOT_CONNET_SERVER;
            OnFailed(relModel);
        }
    }
}
