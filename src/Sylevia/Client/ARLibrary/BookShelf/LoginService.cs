/*
 * Sends a password login (phone number and password) as an HTTP POST and reports the outcome as a
 * LoginResultModel. request keeps both callbacks in fields before issuing the HttpRequest. On
 * success the handler parses the reply and sets the status to OK. On failure the handler reports a
 * fresh model marked as unable to connect. All replies use whichever callbacks were stored last,
 * so overlapping requests share them.
 */
using System;
using UnityEngine;
using strange.extensions.context.api;
using Sylevia.Client.ARLibrary.Common;
using Sylevia.Client.ARLibrary.Common.Util;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class LoginService : ILoginService
    {
        /// <summary>
        /// Injected context root. Its BookshelfRoot component is passed to every HttpRequest.
        /// </summary>
        [Inject(ContextKeys.CONTEXT_VIEW)]
        public GameObject contextView
        {
            get;
            set;
        }

        LoginResultModel relModel;

        private Action<LoginResultModel> OnSuccess;

        private Action<LoginResultModel> OnFailed;

        public void request(LoginModel loginModel, Action<LoginResultModel> OnSuccess
            , Action<LoginResultModel> OnFailed)
        {
            this.OnSuccess = OnSuccess;
            this.OnFailed = OnFailed;

            HttpParameter httpParameter = new HttpParameter();
            httpParameter.Add("phoneNumber", loginModel.phoneNumber);
            httpParameter.Add("password", loginModel.passWord);

            HttpRequest request = HttpRequestFactory.getHttpRequest();
            request.SetSuccessEvent("CALLBACK_TAG_ACCOUNT_LOGIN_SUCCESS", this.OnRequestSuccess);
            request.SetFailedEvent("CALLBACK_TAG_ACCOUNT_LOGIN_FAILED", this.OnRequestFailed);
            request.Request(GlobalDefinition.API_USER_LOGIN_BY_PASSWORD, HttpRequest.POST, httpParameter,
                contextView.GetComponent<BookshelfRoot>());
        }

        private void OnRequestSuccess(string msg)
        {
            relModel = NetworkDataParser.ParseLoginResult(msg);
            relModel.serverReturntype = GlobalDefinition.ServerReturnType.NET_STATUS_OK;
            OnSuccess(relModel);
        }


        /// <summary>
        /// The failed model holds only the status; none of its other fields are filled.
        /// </summary>
        private void OnRequestFailed(string msg)
        {
            relModel = new LoginResultModel();
            relModel.serverReturntype = GlobalDefinition.ServerReturnType.NET_STATUS_CANNOT_CONNET_SERVER;
            OnFailed(relModel);
        }
    }
}
