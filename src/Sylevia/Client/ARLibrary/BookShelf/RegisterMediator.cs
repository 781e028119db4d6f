/*
 * Drives the registration screen. A submit is checked for network and input format, then its phone
 * number and password are kept and the form is sent as a RegisterModel behind a loading view. The
 * reply arrives on tellRegisterResultSginal, whose listener is added in OnRegister and removed in
 * OnRemove. On success the kept phone number and password are forwarded to the code screen.
 */
using strange.extensions.mediation.impl;
using UnityEngine;
using Sylevia.Client.ARLibrary.Common;
using Sylevia.Client.ARLibrary.Common.Util;
using Sylevia.Client.ARLibrary.Manager;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    /// <summary>
    /// Validates the registration form and sends it; once the server has sent the SMS code, the
    /// register and login screens give way to the code screen, which gets the phone number and
    /// password.
    /// </summary>
    public class RegisterMediator : Mediator
    {
        /// <summary>
        /// Set only after the input passes CheckInput, and read by OnRegisterReturn. A second
        /// submit before the reply overwrites them.
        /// </summary>
        private string phoneNumber;
        private string password;

        [Inject]
        public RegisterView view { get; set; }

        [Inject]
        public RegisterSignal registerSignal { get; set; }

        [Inject]
        public TellRegisterResultSginal tellRegisterResultSginal { get; set; }

        [Inject]
        public SendPhoneNumberToAuthCodeView sendPhoneNumberToAuthCodeView { get; set; }

        public override void OnRegister()
        {
            tellRegisterResultSginal.AddListener(OnRegisterReturn);
            view.Init();
            view.OnSubmit = OnSubmit;
        }

        public override void OnRemove()
        {
            tellRegisterResultSginal.RemoveListener(OnRegisterReturn);
        }

        // 提交注册请求
        private void OnSubmit(string phoneNumber, string password, string school, string grade)
        {
            // Clears any earlier hint first, so a failed check shows only its own message.
            view.ShowHint("");
            if (Util.HasNet())
            {
                if (CheckInput(phoneNumber, password))
                {
                    this.phoneNumber = phoneNumber;
                    this.password = password;
                    // The loading view goes on top of the register view, and OnRegisterReturn
                    // removes it on every reply.
                    ViewManager.Instance.ShowLoadingView(ViewManager.Instance.shelfCanvas, "请稍候...");
                    // School and grade are sent without any check; only the phone number and
                    // password are validated.
                    registerSignal.Dispatch(new RegisterModel { phoneNumber = phoneNumber, passWord = password, schoolName = school, gradeName = grade });
                }
            }
            else
            {
                Util.ShowToast(GlobalDefinition.HINT_NO_NETWORK);
            }
        }

        // 检验输入，规则与登录相同
        private bool CheckInput(string phoneNumber, string password)
        {
            // The checks run in order and stop at the first failure. For example, a valid number
            // with an empty password shows the enter-password hint, not the format hint.
            if (!Util.IsPhoneNumber(phoneNumber))
            {
                view.ShowHint(GlobalDefinition.HINT_WRONG_PHONE_NUMBER);
                return false;
            }
            if (string.IsNullOrEmpty(password))
            {
                view.ShowHint("请输入密码！");
                return false;
            }
            if (!Util.IsDigitOrLetter(password, 6, 18))
            {
                view.ShowHint(GlobalDefinition.HINT_PASSWORD_FORMAT_ERROR);
                return false;
            }
            return true;
        }

        // 收到注册返回值
        private void OnRegisterReturn(RegisterResultModel model)
        {
            // 销毁loading
            ViewManager.Instance.DestroyTopView(false);
            // Only a reply with NET_STATUS_OK and code 0 counts as success. An OK status with any
            // other code shows the server's message as a hint, and any other status shows a
            // network-error toast.
            if (model.serverReturntype == GlobalDefinition.ServerReturnType.NET_STATUS_OK)
            {
                if (model.code == 0)
                {
                    // 销毁注册界面和登录界面，如同短信登录
                    ViewManager.Instance.DestroyTopView(false);
                    // Relies on the register view sitting directly above the login view, with
                    // nothing else between them.
                    ViewManager.Instance.DestroyTopView(false);

                    // 显示验证码输入界面，其Mediator注册后再发送手机号
                    GameObject go = ViewManager.Instance.LoadView(ViewManager.Instance.shelfCanvas, ViewManager.INPUT_AUTH_CODE_URI);
                    ViewManager.Instance.ShowView(go.GetComponent<InputVerifyCodeView>());
                    // Uses the phone number and password saved in OnSubmit rather than anything
                    // from the reply, and passes FROM_REGISTER as the source tag.
                    sendPhoneNumberToAuthCodeView.Dispatch(phoneNumber, password, InputVerifyCodeMediator.FROM_REGISTER);
                }
                else
                {
                    // The form stays open, so the user can correct it and submit again.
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
