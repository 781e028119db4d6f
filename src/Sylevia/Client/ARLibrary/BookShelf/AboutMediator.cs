/*
 * Mediator for the about screen. On registration it gives the view its check-update callback and
 * then calls Init. When that callback fires, it checks the network first. With a connection it
 * dispatches CheckUpdateSignal with a VersionModel built from the app version code and the
 * platform name, plus false. Without one it shows the no-network toast.
 */
using UnityEngine;
using UnityEngine.UI;
using strange.extensions.mediation.impl;
using Sylevia.Client.ARLibrary.Manager;
using Sylevia.Client.ARLibrary.Common;
using Sylevia.Client.ARLibrary.Update;
using Sylevia.Client.ARLibrary.Common.Util;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class AboutMediator : Mediator
    {
        [Inject]
        public AboutView view { get; set; }

        [Inject]
        public CheckUpdateSignal checkUpdateSignal { get; set; }

        public override void OnRegister()
        {
            // The view checks for null only when the button is clicked, so this assignment just
            // has to happen before the first click.
            view.OnCheckUpdate = CheckAPPUpdate;
            view.Init();
        }

        public override void OnRemove()
        {
        }

        private void CheckAPPUpdate()
        {
            if (Util.HasNet())
            {
                checkUpdateSignal.Dispatch(new VersionModel(GlobalDefinition.APP_VERSION_CODE.ToString(), ApplicationManager.Instance.platformName), false);
            }
            else
            {
                Util.ShowToast(GlobalDefinition.HINT_NO_NETWORK);
            }
        }
    }
}
