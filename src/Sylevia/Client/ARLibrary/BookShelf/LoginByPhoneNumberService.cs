/*
 * Sends the phone-number login as an HTTP POST and hands the outcome to the caller as a
 * LoginByPhoneResultModel. request stores both callbacks in fields and registers two handlers on a
 * new HttpRequest. On success the handler parses the reply with NetworkDataParser and sets the
 * status to OK. On failure the handler builds a blank model marked as unable to connect to the
 * server. The callbacks are stored in fields rather than captured per call. If a second request
 * starts before the first replies, both replies go to the newer callbacks.
 */
using System;
using UnityEngine;
using strange.extensions.context.api;
using Sylevia.Client.ARLibrary.Common;
using Sylevia.Client.ARLibrary.Common.Util;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class LoginByPhoneNumberService : ILoginByPhoneNumberService
    {
        /// <summary>
        /// Root GameObject of the StrangeIoC context. Each request is given its BookshelfRoot
        /// component.
        /// </summary>
        [Inject(ContextKeys.CONTEXT_VIEW)]
        public GameObject contextView
        {
            get;
            set;
        }

        private Action<LoginByPhoneResultModel> OnFailed;

        private Action<LoginByPhoneResultModel> OnSuccess;

        private LoginByPhoneResultModel resultModel;

        public void request(string phoneNumber, Action<LoginByPhoneResultModel> OnSuccess
            , Action<LoginByPhoneResultModel> OnFailed)
        {
            this.OnSuccess = OnSuccess;
            this.OnFailed = OnFailed;

            HttpParameter httpParameter = new HttpParameter();
            httpParameter.Add("phoneNumber", phoneNumber);

            HttpRequest request = HttpRequestFactory.getHttpRequest();
            request.SetSuccessEvent("CALLBACK_TAG_LOGIN_BY_PHONE_NUMBER_SUCCESS", this.OnRequestSuccess);
            request.SetFailedEvent("CALLBACK_TAG_LOGIN_BY_PHONE_NUMBER_FAILED", this.OnRequestFailed);
            request.Request(GlobalDefinition.API_USER_LOGIN_BY_PHONE_NUMBER,
                            HttpRequest.POST,
                            httpParameter,
                            contextView.GetComponent<BookshelfRoot>());
        }
        private void OnRequestSuccess(string result)
        {
            // The parser fills the model, and then the status is overwritten with OK whatever the
            // reply held.
            resultModel = NetworkDataParser.ParseLoginByPhoneNumberResult(result);
            resultModel.serverReturntype = GlobalDefinition.ServerReturnType.NET_STATUS_OK;
            OnSuccess(resultModel);
        }

        private void OnRequestFailed(string result)
        {
            resultModel = new LoginByPhoneResultModel();
            resultModel.serverReturntype = GlobalDefinition.ServerReturnType.NET_STATUS_CANNOT_CONNET_SERVER;
            // Neither callback is checked for null, so callers must pass both.
            OnFailed(resultModel);
        }
    }
}
