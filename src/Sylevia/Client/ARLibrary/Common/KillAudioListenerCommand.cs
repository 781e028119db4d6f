/*
 * When executed, disables every active AudioListener on the injected context view GameObject and
 * its children; inactive ones are not returned by GetComponentsInChildren.
 */
using UnityEngine;
using strange.extensions.command.impl;
using strange.extensions.context.api;

namespace Sylevia.Client.ARLibrary.Common
{
	public class KillAudioListenerCommand: Command
	{
        [Inject(ContextKeys.CONTEXT_VIEW)]
	    public GameObject contextView { get; set; }

		public override void Execute()
		{
			AudioListener[] listeners = contextView.GetComponentsInChildren<AudioListener>();
			for (int i = 0, length = listeners.Length; i < length; i++)
			{
				listeners[i].enabled = false;
			}
		}
	}
}
