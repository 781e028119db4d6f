/*
 * Init, called from MainGOMediator.OnRegister, has an empty body; Start only defers to View.
 */
using UnityEngine;
using strange.extensions.mediation.impl;
using Sylevia.Client.ARLibrary.Common;

namespace Sylevia.Client.ARLibrary.Main
{
	public class MainGOView:View
	{
		protected override void Start ()
		{
			base.Start ();
		}

		internal void Init ()
		{
		}
	}
}
