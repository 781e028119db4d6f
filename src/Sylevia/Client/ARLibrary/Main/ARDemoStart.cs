/*
 * Boots the app and reports uncaught exceptions. StartCommand hooks Unity's log callback, upgrades
 * stored data to the current version code, and sets defaults on first launch. It then asks for the
 * bookshelf scene through LoadSceneSignal. When an exception is logged outside the editor and the
 * device has network, ExceptionHandle builds a one-line report and dispatches it on
 * SubmitExceptionInfoSignal. SubmitExceptionInfoCommand sends a report text as a GET request to
 * the bug-report API. The remaining classes are payload-less signals that trigger scene switches.
 */
using UnityEngine;
using strange.extensions.command.impl;
using Sylevia.Client.ARLibrary.Common.Util;
using Sylevia.Client.ARLibrary.Common;
using Sylevia.Client.ARLibrary.Manager;

namespace Sylevia.Client.ARLibrary.Main
{
	public class StartCommand : Command {

		[Inject]
		public LoadSceneSignal loadSceneSignal{get;set;}

		[Inject]
		public SubmitExceptionInfoSignal submitExceptionInfoSignal{get;set;}

		public override void Execute ()
		{
			Application.logMessageReceived += ExceptionHandle;
			// Upgrade must run before InitPreferences clears the first-launch flag; in the reverse
			// order a fresh install would also be treated as an upgrade.
			UpgradeDate ();
			InitPreferences ();
			loadSceneSignal.Dispatch (GlobalDefinition.SCENE_BOOKSHELF);
		}

		void UpgradeDate ()
		{
			// Skipped on first launch. Otherwise data stored under the saved version code is
			// upgraded to APP_VERSION_CODE, and the saved code is advanced, so the next launch
			// passes the same code twice.
			if (!PreferencesManager.appFirstLaunch) {
				UpgradeTool.Upgrade (PreferencesManager.currentAPPVersionCode, GlobalDefinition.APP_VERSION_CODE);
				PreferencesManager.currentAPPVersionCode = GlobalDefinition.APP_VERSION_CODE;
			}
		}

		void InitPreferences ()
		{
			if (PreferencesManager.appFirstLaunch) {
				PreferencesManager.ResetToDefault ();
				PreferencesManager.appFirstLaunch = false;
			}
		}

		public void ExceptionHandle (string condition, string stackTrace, LogType type)
		{
			// Only exceptions on a device are reported; errors, warnings and anything raised in
			// the editor are ignored.
			if (type == LogType.Exception && !Application.isEditor) {
				string debuginfo = "";
				debuginfo = "阅燃 Android 客户端异常：";
				debuginfo += "[时间：" + System.DateTime.Now.ToString ("F") + "], [版本号：" + GlobalDefinition.APP_VERSION_CODE + "], [版本名：" + GlobalDefinition.APP_VERSION_NAME + "]";
				debuginfo += ", [设备号：" + Sylevia.Client.ARLibrary.Common.Util.Util.GetDeviceID () + "]";
				if (ApplicationManager.Instance.readingBookModel != null) {
					debuginfo += ", [书籍《" + ApplicationManager.Instance.readingBookModel.bookName + "》]";
				}
				debuginfo += ", [识别物体名称：" + ApplicationManager.Instance.CurrentTrackableName + "]";
				debuginfo += ", [condition = " + condition + "], [stackTrace = " + stackTrace + "]";
				// Without a network the report is dropped, not queued.
				if (Sylevia.Client.ARLibrary.Common.Util.Util.HasNet ()) {
					submitExceptionInfoSignal.Dispatch (debuginfo);
				}
			}
		}
	}

	public class SubmitExceptionInfoCommand : Command {

		[Inject(strange.extensions.context.api.ContextKeys.CONTEXT_VIEW)]
		public GameObject contextView{get;set;}

		[Inject]
		public string message { get; set; }

		public override void Execute ()
		{
			HttpParameter param = new HttpParameter ();
			param.Add ("version", GlobalDefinition.APP_VERSION_NAME);
			param.Add ("data", message);
			HttpRequest request = HttpRequestFactory.getHttpRequest ();
			request.SetSuccessEvent ("report error success", OnSuccess);
			request.SetFailedEvent ("report error failed", OnFailed);

			// Parameters are appended to the API URL as a query string after '?', and the MainRoot
			// component on the context view is passed along with the request.
			request.Request (GlobalDefinition.API_BUG_REPORT + "?" + param.ParamString, HttpRequest.GET, null, contextView.GetComponent<MainRoot> ());
		}

		void OnSuccess (string msg)
		{
		}

		void OnFailed (string msg)
		{
		}
	}

	public class StartSignal:strange.extensions.signal.impl.Signal
	{
	}

	/// <summary>
	/// Carries a scene name; StartCommand dispatches it with the bookshelf scene.
	/// </summary>
	public class LoadSceneSignal:strange.extensions.signal.impl.Signal<string>
	{
	}

	public class BookShelfToARSignal:strange.extensions.signal.impl.Signal
	{
	}

	public class ARToBookShelfSignal:strange.extensions.signal.impl.Signal
	{
	}

	public class LoadingToARSignal :strange.extensions.signal.impl.Signal {
	}

	public class LoadingToBookShelfSignal :strange.extensions.signal.impl.Signal {
	}

	public class BookShelfToLoadingSignal :strange.extensions.signal.impl.Signal {
	}

	public class LoadShelfAndDestroyARSignal :strange.extensions.signal.impl.Signal {
	}

	public class LoadShelfAndDestroyLoadingSignal :strange.extensions.signal.impl.Signal {
	}

	public class LoadARAndDestroyLoadingSignal :strange.extensions.signal.impl.Signal {
	}

	public class LoadLoadingAndDestroyBookShelfSignal :strange.extensions.signal.impl.Signal {
	}

	public class LoadARAndDestroyBookShelfSignal :strange.extensions.signal.impl.Signal {
	}

	public class SubmitExceptionInfoSignal:strange.extensions.signal.impl.Signal<string>
	{
	}
}
