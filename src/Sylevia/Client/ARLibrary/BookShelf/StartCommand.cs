/*
 * Runs when the bookshelf context starts. It caps the frame rate at 20, starts LoomManager with
 * the asset folder, counts this launch, clears trial reading, registers CanvasUI with ViewManager
 * and dispatches the shelf init. With a network connection, it checks for an app update on the
 * first launch only and submits a startup log every time. If the user has not agreed to the
 * policy, the policy prefab is placed on top of the canvas.
 */
using System;
using strange.extensions.command.impl;
using UnityEngine;
using strange.extensions.context.api;
using Sylevia.Client.ARLibrary.Common;
using Sylevia.Client.ARLibrary.Common.Util;
using Sylevia.Client.ARLibrary.Manager;
using Object = UnityEngine.Object;

namespace Sylevia.Client.ARLibrary.BookShelf
{
	public class StartCommand: Command
	{	
        [Inject(ContextKeys.CONTEXT_VIEW)]
        public GameObject contextView { get; set; }
		
		[Inject ]
		public InitBookshelfSignal initBookshelfSignal {get;set;}

        [Inject]
        public CheckUpdateSignal checkUpdateSignal { get; set; }
        [Inject]
        public SubmitStartupLogSignal submitStartupLogSignal { get; set; }
        public override void Execute ()
		{
			Application.targetFrameRate = 20;
            LoomManager.Instance.assetStoredPath = ApplicationManager.Instance.assetStoredLocation;
            LoomManager.Instance.Startup();
            // The counter must be increased before initBookshelfSignal is dispatched, because
            // InitBookshelfCommand and the update check below both treat 1 as the first launch.
            ApplicationManager.Instance.bookshelfLaunchCounter++;
            ApplicationManager.Instance.isTrialReading = false;
            ViewManager.Instance.shelfCanvas = contextView.transform.Find("CanvasUI");
			initBookshelfSignal.Dispatch ();
		    if (Util.HasNet() && ApplicationManager.Instance.bookshelfLaunchCounter == 1)//第一次启动app的时候 请求app升级检查
		    {
		        checkUpdateSignal.Dispatch(new VersionModel(GlobalDefinition.APP_VERSION_CODE.ToString(), ApplicationManager.Instance.platformName), true);
		    }

            if (Util.HasNet())
            {
                submitStartupLogSignal.Dispatch();
            }

            if (PreferencesManager.userNotAgreePolicy)
            {
                var prefab = Resources.Load<GameObject>("UI/Phone/UserPolicy");
                var go = Object.Instantiate(prefab);
                // Passing false to SetParent keeps the prefab's own local layout. SetAsLastSibling
                // then draws it above the other UI under the canvas.
                go.transform.SetParent(contextView.transform.Find("CanvasUI"), false);
                go.transform.SetAsLastSibling();
            }
        }
	}
}
