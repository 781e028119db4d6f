/*
 * Requests a book's details; the reply arrives on TellCommandGetBookDetailResultSignal rather than
 * through a callback. Execute subscribes before calling the service, so a reply dispatched during
 * the request is still caught. The outcome is only written to the Unity log: the details on
 * success, or a message for the kind of failure given by serverReturntype.
 */
using strange.extensions.command.impl;
using UnityEngine;
using static Sylevia.Client.ARLibrary.Common.GlobalDefinition;
namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class GetBookDetailCommand : Command
    {
        [Inject]
        public BookDetailRequestModel requestModel { get; set; }
        [Inject]
        public TellCommandGetBookDetailResultSignal tellCommandGetBookDetailResultSignal { get; set; }
        [Inject]
        public IGetBookDetailService getBookDetailService { get; set; }
        public override void Execute()
        {
            tellCommandGetBookDetailResultSignal.AddListener(OnGetBookDetailResult);
            getBookDetailService.request(requestModel);
        }
        public void OnGetBookDetailResult(BookDetailResultModel resModel)
        {
            // The handler unsubscribes first, so each Execute handles one reply. If no reply ever
            // arrives, the listener stays attached.
            tellCommandGetBookDetailResultSignal.RemoveListener(OnGetBookDetailResult);
            // A null model is logged as a parse error.
            if (resModel == null)
            {
                Debug.Log("解析错误");
            }
            else
            {
                // Each listed ServerReturnType value gets its own log line; any other value
                // produces no output.
                if (resModel.serverReturntype == ServerReturnType.NET_STATUS_OK)
                {
                    // A network OK with a nonzero code means the server rejected the request, and
                    // only its message is logged.
                    if (resModel.code == 0)
                    {
                        Debug.Log("返回消息：" + resModel.message);
                        Debug.Log("bookId：" + resModel.bookId);
                        Debug.Log("bookName：" + resModel.bookName);
                        Debug.Log("summerize：" + resModel.summerize);
                        Debug.Log("categoryId：" + resModel.categoryId);
                        Debug.Log("price：" + resModel.price);
                    }
                    else
                    {
                        Debug.Log("验证失败 message=" + resModel.message);
                    }
                }
                else if (resModel.serverReturntype == ServerReturnType.NET_STATUS_REQUEST_WRONG)
                {
                    Debug.Log("请求错误");
                }
                else if (resModel.serverReturntype == ServerReturnType.NET_STATUS_SERVER_WRONG)
                {
                    Debug.Log("服务器错误");
                }
                else if (resModel.serverReturntype == ServerReturnType.NET_STATUS_NO_NET)
                {
                    Debug.Log("手机没有网络");
                }
                else if (resModel.serverReturntype == ServerReturnType.NET_STATUS_CANNOT_CONNET_SERVER)
                {
                    Debug.Log("无法连接服务器");
                }
                else if (resModel.serverReturntype == ServerReturnType.NET_WRONG)
                {
                    Debug.Log("网络错误");
                }
            }
        }
    }
}
