/*
 * Asks the server whether a newer client exists by sending the current version and platform as a
 * GET query, then passes the outcome to one callback. request stores the callback and a blank
 * result model. OnSuccess replaces that model with the parsed reply, while OnFailed marks the
 * blank one NET_WRONG. Both paths call the same callback, so the caller tells success from failure
 * by serverReturntype.
 */
using System;
using Sylevia.Client.ARLibrary.Common;
using UnityEngine;
using Sylevia.Client.ARLibrary.Common.Util;
using strange.extensions.context.api;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class CheckUpdateService : ICheckUpdateService
    {
        [Inject(ContextKeys.CONTEXT_VIEW)]
        public GameObject contextView { get; set; }

        public Action<CheckUpdateResultModel> OnResult;

        private CheckUpdateResultModel resModel;

        private string HTTP_REQUEST_CALLBACK_CHECKUPDATE_SUCCESS = "HTTP_REQUEST_CALLBACK_CHECKUPDATE_SUCCESS";
        private string HTTP_REQUEST_CALLBACK_CHECKUPDATE_FAILED = "HTTP_REQUEST_CALLBACK_CHECKUPDATE_FAILED";
        

        /// <summary>
        /// OnResult is invoked on both paths without a null check, so it must not be null.
        /// </summary>
        public void request(VersionModel versionModel,Action<CheckUpdateResultModel> OnResult)
        {
            this.OnResult = OnResult;
            resModel = new CheckUpdateResultModel();

            HttpParameter parameter = new HttpParameter();
            parameter.Add("version", versionModel.version);
            parameter.Add("platform", versionModel.platform);

            HttpRequest httpRequest = HttpRequestFactory.getHttpRequest();

            httpRequest.SetSuccessEvent(HTTP_REQUEST_CALLBACK_CHECKUPDATE_SUCCESS, OnSuccess);
            httpRequest.SetFailedEvent(HTTP_REQUEST_CALLBACK_CHECKUPDATE_FAILED, OnFailed);

            // The parameters travel in the query string built by ParamString, so no body parameter
            // is passed.
            httpRequest.Request(GlobalDefinition.API_CHECK_UPDATE+"?"+parameter.ParamString, HttpRequest.GET, null, contextView.GetComponent<BookshelfRoot>());
            

        }
        /// <summary>
        /// 响应检查更新接口返回的结果
        /// <list type="bullet">
        /// <item><description>1.有新版本</description></item>
        /// <item><description>2.已是最新版</description></item>
        /// </list>
        /// </summary>
        /// <param name="msg">服务器返回的结果msg</param>
        private void OnSuccess(string msg)
        {
            resModel = NetworkDataParser.ParseCheckUpdateResult(msg);
            OnResult(resModel);

        }

        private void OnFailed(string msg)
        {
			
            resModel.serverReturntype = GlobalDefinition.ServerReturnType.NET_WRONG;
            OnResult(resModel);
        }
    }
}
