/*
 * Sends a password change as an HTTP POST with the phone number, new password and token, and
 * reports the result as a ModifyPasswordResultModel. request saves the caller's callbacks in
 * fields, builds the parameters and registers success and failure handlers on a new HttpRequest.
 * On success the reply is parsed by NetworkDataParser and stamped OK. On failure a blank model
 * stamped as unable to connect is returned. The handlers read the callback fields when the reply
 * arrives, so a later request replaces the callbacks for earlier ones.
 */
using System;
using UnityEngine;
using strange.extensions.context.api;
using Sylevia.Client.ARLibrary.Common;
using Sylevia.Client.ARLibrary.Common.Util;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class ModifyPasswordService : IModifyPasswordService
    {
        /// <summary>
        /// Injected context root; BookshelfRoot is fetched from it for each request.
        /// </summary>
        [Inject(ContextKeys.CONTEXT_VIEW)]
        public GameObject contextView
        {
            get;
            set;
        }

        private Action<ModifyPasswordResultModel> OnSuccess;
        private Action<ModifyPasswordResultModel> OnFailed;

        ModifyPasswordResultModel relModel;

        public void request(EditPasswordModel model, Action<ModifyPasswordResultModel> OnSuccess, Action<ModifyPasswordResultModel> OnFailed)
        {
            this.OnSuccess = OnSuccess;
            this.OnFailed = OnFailed;

            HttpParameter httpParameter = new HttpParameter();
            httpParameter.Add("phoneNumber", model.phoneNumber);
            httpParameter.Add("newPassword",model.newPassword);
            httpParameter.Add("token", model.token);

            HttpRequest request = HttpRequestFactory.getHttpRequest();
            request.SetSuccessEvent("CALLBACK_TAG_MODIFY_PASSWORD_SUCCESS", this.OnRequestSuccess);
            request.SetFailedEvent("CALLBACK_TAG_MODIFY_PASSWORD_FAILED", this.OnRequestFailed);
            request.Request(GlobalDefinition.API_MODIFY_PASSWORD, HttpRequest.POST, httpParameter,
                contextView.GetComponent<BookshelfRoot>());
        }

        private void OnRequestSuccess(string result)
        {
            // Whatever status the parsed reply holds, it is replaced with OK before the callback
            // runs.
            relModel = NetworkDataParser.ParseModifyPasswordResult(result);
            relModel.serverReturntype = GlobalDefinition.ServerReturnType.NET_STATUS_OK;
            OnSuccess(relModel);
        }


        private void OnRequestFailed(string result)
        {
            relModel = new ModifyPasswordResultModel();
            relModel.serverReturntype = GlobalDefinition.ServerReturnType.NET_STATUS_CANNOT_CONNET_SERVER;
            OnFailed(relModel);
        }
    }
}
