/*
 * Asks for a verify code to be sent again with an HTTP POST carrying the phone number and a type
 * value. It reuses LoginByPhoneResultModel and its parser for the result. request saves the
 * callbacks in fields and registers success and failure handlers on a new HttpRequest. Success
 * parses the reply and sets the status to OK. Failure reports an empty model marked as unable to
 * connect. A later request overwrites the stored callbacks for any reply still pending.
 */
using System;
using UnityEngine;
using strange.extensions.context.api;
using Sylevia.Client.ARLibrary.Common;
using Sylevia.Client.ARLibrary.Common.Util;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class ResendVerifyCodeService : IResendVerifyCodeService
    {
        /// <summary>
        /// Injected context root, used to find BookshelfRoot for the request.
        /// </summary>
        [Inject(ContextKeys.CONTEXT_VIEW)]
        public GameObject contextView
        {
            get;
            set;
        }

        private Action<LoginByPhoneResultModel> OnFailed;

        private Action<LoginByPhoneResultModel> OnSuccess;

        LoginByPhoneResultModel relModel;

        public void request(ResendVerifyCodeModel model, Action<LoginByPhoneResultModel> OnSuccess,
            Action<LoginByPhoneResultModel> OnFailed)
        {
            this.OnSuccess = OnSuccess;
            this.OnFailed = OnFailed;

            HttpParameter httpParameter = new HttpParameter();
            httpParameter.Add("phoneNumber", model.phoneNumber);
            httpParameter.Add("type", model.type);

            HttpRequest request = HttpRequestFactory.getHttpRequest();
            request.SetSuccessEvent("HTTP_CALLBACK_TAG_RESEND_VERIFY_CODE_SUCCESS", this.OnRequestSuccess);
            request.SetFailedEvent("HTTP_CALLBACK_TAG_RESEND_VERIFY_CODE_FAILED", this.OnRequestFailed);
            request.Request(GlobalDefinition.API_RESEND_VERIFY_CODE, HttpRequest.POST, httpParameter
            , contextView.GetComponent<BookshelfRoot>());
        }

        private void OnRequestSuccess(string msg)
        {
            // The phone-login parser is used here, so the resend reply is read in that shape.
            relModel = NetworkDataParser.ParseLoginByPhoneNumberResult(msg);
            relModel.serverReturntype = GlobalDefinition.ServerReturnType.NET_STATUS_OK;
            OnSuccess(relModel);
        }


        private void OnRequestFailed(string msg)
        {
            relModel = new LoginByPhoneResultModel();
            relModel.serverReturntype = GlobalDefinition.ServerReturnType.NET_STATUS_CANNOT_CONNET_SERVER;
            OnFailed(relModel);
        }
    }
}
