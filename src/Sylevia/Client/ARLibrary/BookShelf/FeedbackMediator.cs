/*
 * Sends the text typed in the feedback view to the server and reports the result with toasts. The
 * view calls OnSubmit through a delegate that is set before view.Init. The request goes out by
 * signal with OnFeedbackReturn as its callback, and a loading view covers the screen meanwhile.
 */
namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class FeedbackMediator : strange.extensions.mediation.impl.Mediator
    {

        [Inject]
        public FeedbackView view
        {
            get;
            set;
        }

        [Inject]
        public FeedbackSignal feedbackSignal
        {
            get;
            set;
        }

        public override void OnRegister()
        {
            view.OnSubmit = OnSubmit;
            view.Init();
        }

        public override void OnRemove()
        {

        }

        private void OnSubmit(string content)
        {
            // Empty text is dropped without any message, and a missing network only shows a toast,
            // so the loading view appears only when a request is actually dispatched.
            if (string.IsNullOrEmpty(content))
            {
                return;
            }

            if (Common.Util.Util.HasNet())
            {
                Manager.ViewManager.Instance.ShowLoadingView(Manager.ViewManager.Instance.shelfCanvas, "请稍候...");
                feedbackSignal.Dispatch(new FeedBackRequestModel(Manager.ApplicationManager.Instance.currentUser != null ? Manager.ApplicationManager.Instance.currentUser.phoneNumber : "", "", content), OnFeedbackReturn);
            }
            else
            {
                Common.Util.Util.ShowToast(Common.GlobalDefinition.HINT_NO_NETWORK);
            }
        }

        private void OnFeedbackReturn(CheckBookAuthcodeResultModel model)
        {
			// Removes the loading view. On code 0 the second call below then closes the feedback
			// view; any other result leaves it open so the user can try again.
			Manager.ViewManager.Instance.DestroyTopView (false);
            if (model.serverReturntype == Common.GlobalDefinition.ServerReturnType.NET_STATUS_OK)
            {
                if (model.code == 0)
                {
                    Common.Util.Util.ShowToast("谢谢您的意见");
                    Manager.ViewManager.Instance.DestroyTopView(false);
                }
                else
                {
                    Common.Util.Util.ShowToast("网络异常");
                }
            }
            else
            {
                Common.Util.Util.ShowToast (Common.GlobalDefinition.HINT_NETWORK_ERROR);
            }
        }

    }
}
