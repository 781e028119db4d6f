/*
 * Downloads the book list for the shelf with a GET request and reports it through separate success
 * and failure callbacks. request stores the callbacks, builds the query from the platform name and
 * three fields, and registers the two private handlers. OnRequestSuccess parses the reply and
 * marks it NET_STATUS_OK. OnRequestFailed builds a new empty model marked NET_WRONG.
 */
using System;
using Sylevia.Client.ARLibrary.Common;
using UnityEngine;
using Sylevia.Client.ARLibrary.Common.Util;
using Sylevia.Client.ARLibrary.Manager;
using strange.extensions.context.api;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class GetNetworkBooksService : IGetNetworkBooksService
    {

        [Inject(ContextKeys.CONTEXT_VIEW)]
        public GameObject contextView { get; set; }

        private string HTTP_CALLBACK_GET_NETWORK_BOOKS_SUCCESS = "HTTP_CALLBACK_GET_NETWORK_BOOKS_SUCCESS";
        private string HTTP_CALLBACK_GET_NETWORK_BOOKS_FAILED = "HTTP_CALLBACK_GET_NETWORK_BOOKS_FAILED";

        private Action<BookListResultModel> OnFailed;
        private Action<BookListResultModel> OnSuccess;

        /// <summary>
        /// start is never assigned in this class, so every request sends start=0 with len=1000 and
        /// publisherId=-1.
        /// </summary>
        private int start;
        private int len = 1000;
        private int publisherId = -1;

        private BookListResultModel resModel;
        /// <summary>
        /// 联网方式获得书架列表
        /// </summary>
        /// <param name="OnSuccess"></param>
        /// <param name="OnFailed"></param>
        public void request(Action<BookListResultModel> OnSuccess, Action<BookListResultModel> OnFailed)
        {
            this.OnSuccess = OnSuccess;
            this.OnFailed = OnFailed;

            HttpParameter parameter = new HttpParameter();

            //设置参数--平台，起始位置，数量，出版社
            parameter.Add("platform", ApplicationManager.Instance.platformName);
            parameter.Add("start", start.ToString());
            parameter.Add("len", len.ToString());
            parameter.Add("publisherId", publisherId.ToString());

            HttpRequest httpRequest = HttpRequestFactory.getHttpRequest();

            //设置http回调函数
            httpRequest.SetSuccessEvent(HTTP_CALLBACK_GET_NETWORK_BOOKS_SUCCESS, OnRequestSuccess);
            httpRequest.SetFailedEvent(HTTP_CALLBACK_GET_NETWORK_BOOKS_FAILED, OnRequestFailed);

            httpRequest.Request(GlobalDefinition.API_GET_BOOK_LIST + "?" + parameter.ParamString, HttpRequest.GET, null, contextView.GetComponent<BookshelfRoot>());
        }

        /// <summary>
        /// 联网方式获得书架列表成功回调结果
        /// </summary>
        /// <param name="msg"></param>
        private void OnRequestSuccess(string msg)
        {
            // If the parser returns null, the status step is skipped and OnSuccess still receives
            // null, so the success callback must handle a null model.
            resModel = NetworkDataParser.ParseBookListResult(msg);
            if(resModel!=null)
            resModel.serverReturntype = GlobalDefinition.ServerReturnType.NET_STATUS_OK;
            OnSuccess(resModel);
        }

        /// <summary>
        /// 联网方式获得书架列表失败回调结果
        /// </summary>
        /// <param name="msg"></param>
        private void OnRequestFailed(string msg)
        {
            // A new model is created here because request does not create one.
            resModel = new BookListResultModel();
            resModel.serverReturntype = GlobalDefinition.ServerReturnType.NET_WRONG;
            OnFailed(resModel);
        }
    }
}
