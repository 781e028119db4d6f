/*
 * Loads the stored user record. When one exists, it first pushes that record to the login-info
 * display. If the device also has a network and the stored password is non-empty, it dispatches a
 * login with the saved phone number and password.
 */
using UnityEngine;
using strange.extensions.command.impl;
using Sylevia.Client.ARLibrary.Common.Util;
using Sylevia.Client.ARLibrary.User;

namespace Sylevia.Client.ARLibrary.BookShelf
{
	public class AutoLoginCommand : Command
	{
		[Inject]
		public LoginSignal loginSignal {
			get;
			set;
		}

		[Inject]
		public RefreshLoginInfoSignal refreshLoginInfoSignal {
			get;
			set;
		}

		public override void Execute()
		{
            UserModel model = AppDBHandler.GetUser();
            if (model != null)
            {
                refreshLoginInfoSignal.Dispatch(model);
                //存储中有账户信息，且网络OK，则自动登录
                if (Util.HasNet() && !string.IsNullOrEmpty(model.password))
                {
                    loginSignal.Dispatch(new LoginModel(model.phoneNumber, model.password));
                }
            }
        }
	}
}
