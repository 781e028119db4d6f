/*
 * Posts a startup record to the startup-log API: the device id, an empty device name, the platform
 * and the version name. The BookshelfRoot component of the context view is passed along with the
 * request. Both result handlers are empty, so the outcome is ignored.
 */
using strange.extensions.command.impl;
using UnityEngine;
using strange.extensions.context.api;
using Sylevia.Client.ARLibrary.Common;
using Sylevia.Client.ARLibrary.Common.Util;
using Sylevia.Client.ARLibrary.Manager;
namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class SubmitStartupLogCommand: Command
    {
        [Inject(ContextKeys.CONTEXT_VIEW)]
        public GameObject contextView { get; set; }
        public override void Execute()
        {
            HttpParameter param = new HttpParameter();
            param.Add("deviceId", Util.GetDeviceID());
            param.Add("deviceName", "");
            param.Add("platform", ApplicationManager.Instance.platformName);
            param.Add("version", GlobalDefinition.APP_VERSION_NAME);
            HttpRequest request = HttpRequestFactory.getHttpRequest();
            request.SetSuccessEvent("ON_SUBMIT_STARTUP_LOG_SUCCESS", OnRequestSuccess);
            request.SetFailedEvent("ON_SUBMIT_STARTUP_LOG_FAILED", OnRequestFailed);
            request.Request(GlobalDefinition.API_STARTUP_LOG, HttpRequest.POST, param, contextView.GetComponent<BookshelfRoot>());
        }
        void OnRequestSuccess(string msg)
        {
        }
        void OnRequestFailed(string msg)
        {
        }
    }
}
