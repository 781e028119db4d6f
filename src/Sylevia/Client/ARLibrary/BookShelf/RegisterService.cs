/*
 * Sends a registration as an HTTP POST carrying the phone number, password, school name and grade
 * name, and reports a RegisterResultModel. request stores the two callbacks in fields and then
 * issues the request with success and failure handlers. The success handler parses the reply and
 * forces the status to OK. The failure handler creates an empty model marked as unable to connect.
 * The callbacks are stored once per service, so concurrent requests deliver to the most recently
 * supplied pair.
 */
using System;
using UnityEngine;
using strange.extensions.context.api;
using Sylevia.Client.ARLibrary.Common;
using Sylevia.Client.ARLibrary.Common.Util;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class RegisterService : IRegisterService
    {
        /// <summary>
        /// Context root injected by StrangeIoC. Its BookshelfRoot component goes to each request.
        /// </summary>
        [Inject(ContextKeys.CONTEXT_VIEW)]
        public GameObject contextView
        {
            get;
            set;
        }

        private Action<RegisterResultModel> OnSuccess;
        private Action<RegisterResultModel> OnFailed;

        RegisterResultModel relModel;

        public void request(RegisterModel model, Action<RegisterResultModel> OnSuccess, Action<RegisterResultModel> OnFailed)
        {
            this.OnSuccess = OnSuccess;
            this.OnFailed = OnFailed;

            HttpParameter httpParameter = new HttpParameter();
            httpParameter.Add("phoneNumber", model.phoneNumber);
            httpParameter.Add("password", model.passWord);
            httpParameter.Add("schoolName", model.schoolName);
            httpParameter.Add("gradeName", model.gradeName);

            HttpRequest request = HttpRequestFactory.getHttpRequest();
            request.SetSuccessEvent("HTTP_CALLBACK_TAG_REGISTER_SUCCESS", this.OnRequestSuccess);
            request.SetFailedEvent("HTTP_CALLBACK_TAG_REGISTER_FAILED", this.OnRequestFailed);
            request.Request(GlobalDefinition.API_USER_REGISTER, HttpRequest.POST, httpParameter, contextView.GetComponent<BookshelfRoot>());
        }

        private void OnRequestSuccess(string msg)
        {
            relModel = NetworkDataParser.ParseRegisterResult(msg);
            relModel.serverReturntype = GlobalDefinition.ServerReturnType.NET_STATUS_OK;
            OnSuccess(relModel);
        }


        /// <summary>
        /// Neither callback is null-checked, so both must be supplied.
        /// </summary>
        private void OnRequestFailed(string msg)
        {
            relModel = new RegisterResultModel();
            relModel.serverReturntype = GlobalDefinition.ServerReturnType.NET_STATUS_CANNOT_CONNET_SERVER;
            OnFailed(relModel);
        }
    }
}
