/*
 * Runs a two-step overlay over the shelf. A click on the first step hides it and shows the second,
 * and a click on the second raises OnGuideViewHide.
 */
using UnityEngine;
using strange.extensions.mediation.impl;
using UnityEngine.UI;
using System;
using Sylevia.Client.ARLibrary.BookShelf;
using Sylevia.Client.ARLibrary.Manager;

namespace Sylevia.Client.ARLibrary.BookShelf{
public class NoviceGuideShelfView : View, ViewManager.IBraberoView {

	public Action OnGuideViewHide;

	/// <summary>
	/// Both guide objects must be assigned and carry a Button and a HollowMask before Init and
	/// SetTarget run.
	/// </summary>
	public GameObject addBookGuide;
	public GameObject booklistGuide;
	
	internal void Init(){
		addBookGuide.GetComponent<Button> ().onClick.AddListener (delegate {
			// 隐藏添加书籍
			addBookGuide.SetActive(false);

			// 显示图书
			booklistGuide.SetActive(true);
		});

		booklistGuide.GetComponent<Button> ().onClick.AddListener (delegate {
			// 通知管理器销毁该界面
			if(OnGuideViewHide != null){
				OnGuideViewHide();
			}
		});
	}

	public void SetTarget(RectTransform addbook, RectTransform booklist){
		addBookGuide.GetComponent<CustomUI.HollowMask> ().SetTarget (addbook);
		booklistGuide.GetComponent<CustomUI.HollowMask> ().SetTarget (booklist);

		// Hides the second step so that only the first shows until it is clicked.
		booklistGuide.SetActive (false);
	}

	#region ViewManager.IBraberoView implementation

	public GameObject GetGameObject ()
	{
		return gameObject;
	}

	public bool TriggerTopDestroy ()
	{
		return true;
	}

	#endregion

	protected override void OnDestroy ()
	{
		base.OnDestroy ();
		// Frees unreferenced assets and forces a collection once the guide is destroyed.
		Resources.UnloadUnusedAssets ();
		GC.Collect ();
	}

    #region IBraberoView implementation

    public void OnShow()
    {

    }

    public void OnHide()
    {

    }

    #endregion
}
}
