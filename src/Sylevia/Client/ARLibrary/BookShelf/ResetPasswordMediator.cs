/*
 * Handles the new-password screen. On submit it checks the network and the password format, then
 * sends an EditPasswordModel built from the current user's phone number and token, behind a
 * loading view. The reply comes back on tellModifyPasswordResultSignal, whose listener is added in
 * OnRegister and removed in OnRemove. Every reply removes the loading view, and a successful one
 * also closes this screen.
 */
using strange.extensions.mediation.impl;
using Sylevia.Client.ARLibrary.Common;
using Sylevia.Client.ARLibrary.Common.Util;
using Sylevia.Client.ARLibrary.Manager;
using Sylevia.Client.ARLibrary.User;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    /// <summary>
    /// Sends the new password with the logged-in user's phone number and token, and shows the
    /// server's answer: a toast and the screen closed, or the message as a hint.
    /// </summary>
    public class ResetPasswordMediator : Mediator
    {
        [Inject]
        public ResetPasswordView view { get; set; }

        [Inject]
        public ModifyPasswordSignal modifyPasswordSignal { get; set; }

        [Inject]
        public TellModifyPasswordResultSignal tellModifyPasswordResultSignal { get; set; }

        public override void OnRegister()
        {
            tellModifyPasswordResultSignal.AddListener(OnModifyReturn);
            view.Init();
            view.OnSubmit = OnSubmit;
        }

        public override void OnRemove()
        {
            tellModifyPasswordResultSignal.RemoveListener(OnModifyReturn);
        }

        // 提交新密码
        private void OnSubmit(string password)
        {
            // Cleared first, so each submit shows only its own outcome.
            view.ShowHint("");
            if (Util.HasNet())
            {
                // Checked in order: an empty password gets its own hint before the IsDigitOrLetter
                // check with bounds 6 and 18 runs.
                if (string.IsNullOrEmpty(password))
                {
                    view.ShowHint("请输入密码！");
                }
                else if (!Util.IsDigitOrLetter(password, 6, 18))
                {
                    view.ShowHint(GlobalDefinition.HINT_PASSWORD_FORMAT_ERROR);
                }
                else
                {
                    // The phone number and token come from the logged-in user and are read at
                    // submit time, not taken from the screen.
                    UserModel user = ApplicationManager.Instance.currentUser;
                    ViewManager.Instance.ShowLoadingView(ViewManager.Instance.shelfCanvas, "请稍候...");
                    modifyPasswordSignal.Dispatch(new EditPasswordModel(user.phoneNumber, password, user.token));
                }
            }
            else
            {
                Util.ShowToast(GlobalDefinition.HINT_NO_NETWORK);
            }
        }

        // 收到修改密码返回值
        private void OnModifyReturn(ModifyPasswordResultModel model)
        {
            // 销毁loading
            ViewManager.Instance.DestroyTopView(false);
            if (model.serverReturntype == GlobalDefinition.ServerReturnType.NET_STATUS_OK)
            {
                if (model.code == 0)
                {
                    Util.ShowToast("密码修改成功");
                    // The first DestroyTopView already removed the loading view, so this second
                    // call closes the reset screen itself.
                    ViewManager.Instance.DestroyTopView(false);
                }
                else
                {
                    // A refusal keeps the screen open and shows the server's message, so the user
                    // can try again.
                    view.ShowHint(model.message);
                }
            }
            else
            {
                Util.ShowToast(GlobalDefinition.HINT_NETWORK_ERROR);
            }
        }
    }
}
