/*
 * Loads the injected scene name additively, so scenes already loaded stay open instead of being
 * replaced.
 */
using Sylevia.Client.ARLibrary.Common;
using strange.extensions.command.impl;
using UnityEngine; 
using UnityEngine.SceneManagement;

namespace Sylevia.Client.ARLibrary.Common
{

	public class LoadSceneCommand : Command
	{
        [Inject]
		public string sceneName { get;set; }

		public override void Execute()
		{
			SceneManager.LoadScene(sceneName, LoadSceneMode.Additive);
		}

	}
}
