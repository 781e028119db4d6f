/*
 * Fetches one book's detail from the server and publishes the result on an injected signal rather
 * than a callback. request creates a blank result model and the four parameters, then issues a GET
 * whose URL carries them as a query string. OnSuccess dispatches the parsed model. OnFailed
 * dispatches the blank model marked NET_WRONG, so listeners on the signal receive both outcomes
 * and must check serverReturntype.
 */
using Sylevia.Client.ARLibrary.Common;
using UnityEngine;
using Sylevia.Client.ARLibrary.Common.Util;
using strange.extensions.context.api;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class GetBookDetailService : IGetBookDetailService
    {
        [Inject(ContextKeys.CONTEXT_VIEW)]
        public GameObject contextView { get; set; }

        /// <summary>
        /// Both reply handlers dispatch through this, so it must be injected before any reply
        /// arrives.
        /// </summary>
        [Inject]
        public TellCommandGetBookDetailResultSignal tellCommandGetBookDetailResultSignal { get; set; }

        private string paramNameBookId = "bookId";
        private string paramNameToken = "token";
        private string paramNamePlatform = "platform";
        private string paramNamedeviceId = "deviceId";

        private BookDetailResultModel resModel;

        private string HTTP_CALLBACK_TAG_GET_BOOK_DETAIL_SUCCESS = "HTTP_CALLBACK_TAG_GET_BOOK_DETAIL_SUCCESS";
        private string HTTP_CALLBACK_TAG_GET_BOOK_DETAIL_FAILED = "HTTP_CALLBACK_TAG_GET_BOOK_DETAIL_FAILED";
        

        public void request(BookDetailRequestModel requestModel)
        {
            resModel = new BookDetailResultModel();
            HttpParameter parameter = new HttpParameter();
            parameter.Add(paramNameBookId, requestModel.bookId);
            parameter.Add(paramNameToken, requestModel.token);
            parameter.Add(paramNamePlatform, requestModel.platform);
            // Appending an empty string turns the int into text, so device id 42 is sent as "42".
            parameter.Add(paramNamedeviceId, requestModel.deviceId+"");

            HttpRequest httpRequest = HttpRequestFactory.getHttpRequest();

            httpRequest.SetSuccessEvent(HTTP_CALLBACK_TAG_GET_BOOK_DETAIL_SUCCESS, OnSuccess);
            httpRequest.SetFailedEvent(HTTP_CALLBACK_TAG_GET_BOOK_DETAIL_FAILED, OnFailed);
            // The parameter object is passed here as well as being encoded into the URL.
            httpRequest.Request(GlobalDefinition.API_GET_BOOK_DETAIL+"?"+parameter.ParamString, HttpRequest.GET, parameter, contextView.GetComponent<BookshelfRoot>());

        }

        private void OnSuccess(string msg)
        {
            UnityEngine.Debug.Log("CheckUpdateService----OnSuccess");

            resModel = NetworkDataParser.ParseBookDetailResult(msg);
            
            tellCommandGetBookDetailResultSignal.Dispatch(resModel);

        }

        private void OnFailed(string msg)
        {
            UnityEngine.Debug.Log("CheckUpdateService----OnFailed");
            resModel.serverReturntype = GlobalDefinition.ServerReturnType.NET_WRONG;
            tellCommandGetBookDetailResultSignal.Dispatch(resModel);
        }
    }
}
