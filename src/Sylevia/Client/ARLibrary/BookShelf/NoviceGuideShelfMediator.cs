/*
 * Initializes the shelf guide view and, when its last step is clicked, asks NoviceGuideManager to
 * destroy the shelf guide.
 */
using UnityEngine;
using strange.extensions.mediation.impl;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Sylevia.Client.ARLibrary.BookShelf;
using Sylevia.Client.ARLibrary.Common;
using Sylevia.Client.ARLibrary.Manager;

namespace Sylevia.Client.ARLibrary.BookShelf{
public class NoviceGuideShelfMediator : Mediator {

	[Inject]
	public NoviceGuideShelfView view { get; set;}

	public override void OnRegister ()
	{
		view.Init ();
		// Assigning replaces any earlier delegate rather than adding to it.
		view.OnGuideViewHide = OnGuideViewHide;
	}

	public override void OnRemove ()
	{
		
	}

	// 收到引导视图销毁消息
	private void OnGuideViewHide(){
		NoviceGuideManager.Instance.DestroyShelfGuide ();
	}

}
}
